/*
 * Holds one shared static double array; null until some code assigns it.
 */
namespace Analysis.Buffers.Values
{
    internal static class ValueBuffer
    {
        public static double[] Values;
    }
}
