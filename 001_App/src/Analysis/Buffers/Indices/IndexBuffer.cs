/*
 * Holds one shared static int array; null until some code assigns it.
 */
namespace Analysis.Buffers.Indices
{
    internal static class IndexBuffer
    {
        public static int[] Indices;
    }
}
