/*
 * Holds mutable minimum, maximum and fixed numbers plus a label and a variable flag, each behind a
 * getter/setter pair. GetLargestValue combines the three numbers, and CreateDefault yields a
 * starting instance.
 */
using System;
using System.Linq;

namespace App.Templates
{
    public class ItemTemplate
    {
        public double GetMinimumValue() => m_minimumValue;
        private double m_minimumValue;
        public void SetMinimumValue(double minimumValue) => m_minimumValue = minimumValue;


        public double GetMaximumValue() => m_maximumValue;
        private double m_maximumValue;
        public void SetMaximumValue(double maximumValue) => m_maximumValue = maximumValue;


        public double GetFixedValue() => m_fixedValue;
        private double m_fixedValue;
        public void SetFixedValue(double fixedValue) => m_fixedValue = fixedValue;


        /// <summary>
        /// Takes the greatest of the three numbers: minimum 40, maximum 120 and fixed -1 give 120,
        /// while the CreateDefault values give -1.
        /// </summary>
        public double GetLargestValue() => Math.Max(Math.Max(GetMinimumValue(), GetMaximumValue()), GetFixedValue()); 
        public bool GetIsVariable() => m_isVariable; 
        private bool m_isVariable;
        public void SetIsVariable(bool variable) => m_isVariable = variable;


        private string m_label;
        public string GetLabel() => m_label;
        public void SetLabel(string label) => m_label = label;


        /// <summary>
        /// The initializer can set the private fields because it runs inside the class; the result
        /// has all three numbers at -1.
        /// </summary>
        public static ItemTemplate CreateDefault() => new ItemTemplate() 
        {
            m_minimumValue = -1,
            m_maximumValue = -1,
            m_fixedValue = -1,
            m_label = "-",
            m_isVariable = false
        };
    }

}
