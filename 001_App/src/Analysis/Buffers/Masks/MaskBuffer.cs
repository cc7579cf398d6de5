/*
 * Holds one shared static bool array; null until some code assigns it.
 */
namespace Analysis.Buffers.Masks
{
    internal static class MaskBuffer
    {
        public static bool[] Masks;
    }
}
