/*
 * Holds one shared static bool array; null until some code assigns it.
 */
namespace Analysis.Buffers.Toggles
{
    internal static class ToggleBuffer
    {
        public static bool[] Toggles;
    }
}
