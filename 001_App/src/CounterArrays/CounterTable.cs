/*
 * Holds a shared int array in a static field, null until assigned.
 */
using System.Runtime.CompilerServices;

namespace CounterArrays
{
    static class CounterTable
    {
        public static int[] Counts;
    }
}
