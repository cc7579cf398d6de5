using System;
using System.Data;
using DrillingOptions;

namespace Records2
{
    /// <summary>
    /// One drilling-guide entry of a rebar: for which drilling guide and drilling kind it holds
    /// (none = any) and its three lengths, read from a row of the rebar detail table.
    /// </summary>
    public class ValueSnapshot
    {
        private readonly bool? flag;

        private readonly DrillingRebarKind? status;

        private readonly double firstMeasure;

        private readonly double secondMeasure;

        private readonly double thirdMeasure;

        public ValueSnapshot(DataRow row)
        {
            flag = row.IsNull("Flag") ? (bool?)null : Convert.ToBoolean(row["Flag"]);
            status = row.IsNull("Status") ? (DrillingRebarKind?)null : (DrillingRebarKind)Convert.ToInt32(row["Status"]);
            firstMeasure = row.IsNull("FirstMeasure") ? 0d : Convert.ToDouble(row["FirstMeasure"]);
            secondMeasure = row.IsNull("SecondMeasure") ? 0d : Convert.ToDouble(row["SecondMeasure"]);
            thirdMeasure = row.IsNull("ThirdMeasure") ? 0d : Convert.ToDouble(row["ThirdMeasure"]);
        }

        public bool? GetFlag() { return flag; }
        public DrillingRebarKind? GetStatus() { return status; }
        public double GetFirstMeasure() { return firstMeasure; }
        public double GetSecondMeasure() { return secondMeasure; }
        public double GetThirdMeasure() { return thirdMeasure; }
    }
}
