/*
 * Assembly-level attribute, repeatable on one assembly, that holds a single string. The
 * constructor calls Runtime.Bootstrap.Initialize, then stores the argument through the private
 * SetValue, so Value returns what was passed in.
 */
using System;
using System.Reflection;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace AssemblyTags
{
    [AttributeUsage(AttributeTargets.Assembly, AllowMultiple = true)]
    public sealed class AssemblyTagAttribute : Attribute
    {
        private string value;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public AssemblyTagAttribute(string a)
        {
            Runtime.Bootstrap.Initialize();
            SetValue(a);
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
