/*
 * Holds one shared static bool array; null until some code assigns it.
 */
namespace Analysis.Buffers.Flags
{
    internal static class FlagBuffer
    {
        public static bool[] FlagValues;
    }
}
