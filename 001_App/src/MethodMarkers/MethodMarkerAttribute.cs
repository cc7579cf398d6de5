/*
 * Argument-free method attribute, whose constructor only calls Runtime.Bootstrap.Initialize and
 * keeps no state of its own.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace MethodMarkers
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MethodMarkerAttribute : Attribute
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MethodMarkerAttribute()
        {
            Runtime.Bootstrap.Initialize();
        }
    }
}
