/*
 * Holds a second shared bool array in a static field, null until assigned.
 */
using System.Runtime.CompilerServices;

namespace FlagArrays
{
    static class FlagTable
    {
        public static bool[] Marks;
    }
}
