/*
 * Argument-free method attribute, whose constructor only calls Runtime.Bootstrap.Initialize and
 * keeps no state of its own.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace MethodFlags
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MethodFlagAttribute : Attribute
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MethodFlagAttribute()
        {
            Runtime.Bootstrap.Initialize();
        }
    }
}
