/*
 * Argument-free property attribute, whose constructor only calls Runtime.Bootstrap.Initialize and
 * keeps no state of its own.
 */
using System;
using System.Runtime;
using System.Runtime.CompilerServices;

namespace PropertyNotes
{
    [AttributeUsage(AttributeTargets.Property)]
    public sealed class PropertyNoteAttribute : Attribute
    {
        [MethodImpl(MethodImplOptions.NoInlining)]
        public PropertyNoteAttribute()
        {
            Runtime.Bootstrap.Initialize();
        }
    }
}
