/*
 * Holds one shared static int array; null until some code assigns it.
 */
namespace Analysis.Buffers.Links
{
    internal static class LinkBuffer
    {
        public static int[] Links;
    }
}
