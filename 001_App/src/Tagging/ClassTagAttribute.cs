/*
 * Class attribute, repeatable on one class, that holds a single string tag. The constructor calls
 * Runtime.Bootstrap.Initialize, then stores the argument through SetTag.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Tagging
{
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class ClassTagAttribute : Attribute
    {
        /// <summary>
        /// Assigned only in the constructor because SetTag is private, so Tag returns the
        /// constructor argument unchanged.
        /// </summary>
        private string tag;

        [MethodImpl(MethodImplOptions.NoInlining)]
        public ClassTagAttribute([ijeP5Rh1mbHamg657gg.YGnT7Qh99ly6bXG95BR] string attribute)
        {
            Runtime.Bootstrap.Initialize();
            SetTag(attribute);
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        public string Tag()
        {
            return tag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        [SpecialName]
        private void SetTag(string a)
        {
            tag = a;
        }
    }
}
