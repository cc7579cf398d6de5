/*
 * Argument-free property attribute, whose constructor only calls Runtime.Bootstrap.Initialize and
 * keeps no state of its own.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace PropertyMarkers
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PropertyMarkerAttribute : Attribute
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PropertyMarkerAttribute()
        {
            Runtime.Bootstrap.Initialize();
        }
    }
}
