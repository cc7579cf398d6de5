/*
 * Assembly-level attribute that stores a name and value pair, and AllowMultiple lets one assembly
 * carry several of them. The constructor calls Runtime.Bootstrap.Initialize and then stores both
 * arguments through private setters. Name and Value return the stored strings unchanged.
 */
using System;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace AssemblyInfo
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class AssemblyInfoAttribute : Attribute
    {
        private string name;

        private string value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AssemblyInfoAttribute(string a, string b)
        {
            // Bootstrap runs first, so neither field is assigned unless it returns normally.
            Runtime.Bootstrap.Initialize();
            SetName(a);
            SetValue(b);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string Name()
        {
            return name;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetName(string a)
        {
            name = a;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string Value()
        {
            return value;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetValue(string a)
        {
            value = a;
        }
    }
}
