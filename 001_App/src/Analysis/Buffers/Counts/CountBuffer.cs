/*
 * Holds one shared static int array; null until some code assigns it.
 */
namespace Analysis.Buffers.Counts
{
    internal static class CountBuffer
    {
        public static int[] Counts;
    }
}
