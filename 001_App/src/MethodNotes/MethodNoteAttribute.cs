/*
 * Argument-free method attribute, whose constructor only calls Runtime.Bootstrap.Initialize and
 * keeps no state of its own.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace MethodNotes
{
    [AttributeUsage(AttributeTargets.Method)]
    public sealed class MethodNoteAttribute : Attribute
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public MethodNoteAttribute()
        {
            Runtime.Bootstrap.Initialize();
        }
    }
}
