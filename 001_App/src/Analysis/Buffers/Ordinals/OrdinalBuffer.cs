/*
 * Holds one shared static int array; null until some code assigns it.
 */
namespace Analysis.Buffers.Ordinals
{
    internal static class OrdinalBuffer
    {
        public static int[] Ordinals;
    }
}
