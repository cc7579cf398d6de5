/*
 * Argument-free marker attribute allowed on any target, whose constructor only calls
 * Runtime.Bootstrap.Initialize and stores nothing.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace GeneralMarkers
{
    [AttributeUsage(AttributeTargets.All)]
    public sealed class GeneralMarkerAttribute : Attribute
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public GeneralMarkerAttribute()
        {
            Runtime.Bootstrap.Initialize();
        }
    }
}
