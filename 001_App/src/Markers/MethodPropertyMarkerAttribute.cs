/*
 * Argument-free marker for methods and properties, whose constructor only calls
 * Runtime.Bootstrap.Initialize and stores no state.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace Markers
{
    [AttributeUsage(AttributeTargets.Method | AttributeTargets.Property)]
    public sealed class MethodPropertyMarkerAttribute : Attribute
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MethodPropertyMarkerAttribute()
        {
            Runtime.Bootstrap.Initialize();
        }
    }
}
