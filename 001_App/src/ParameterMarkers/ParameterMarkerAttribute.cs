/*
 * Argument-free parameter attribute, whose constructor only calls Runtime.Bootstrap.Initialize and
 * keeps no state of its own.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace ParameterMarkers
{
    [AttributeUsage(AttributeTargets.Parameter)]
    public sealed class ParameterMarkerAttribute : Attribute
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public ParameterMarkerAttribute()
        {
            Runtime.Bootstrap.Initialize();
        }
    }
}
