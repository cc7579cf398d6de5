/*
 * Holds a shared bool array in a static field, null until assigned.
 */
using System;
using System.Runtime.CompilerServices;

namespace BoolArrays
{
    static class BoolTable
    {
        public static bool[] Flags;
    }
}
