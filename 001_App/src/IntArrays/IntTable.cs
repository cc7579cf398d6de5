/*
 * Holds a shared int array in a static field, null until assigned.
 */
using System.Runtime.CompilerServices;

namespace IntArrays
{
    static class IntTable
    {
        public static int[] Values;
    }
}
