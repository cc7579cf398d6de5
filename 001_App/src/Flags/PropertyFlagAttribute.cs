/*
 * Property attribute holding one boolean. The private SetFlag is used only in the constructor,
 * after Runtime.Bootstrap.Initialize, so Flag returns the constructor argument for the attribute's
 * whole life.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Flags
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PropertyFlagAttribute : Attribute
    {
        private bool flag;

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public bool Flag()
        {
            return flag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetFlag(bool a)
        {
            flag = a;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        public PropertyFlagAttribute(bool a)
        {
            Runtime.Bootstrap.Initialize();
            SetFlag(a);
        }
    }
}
