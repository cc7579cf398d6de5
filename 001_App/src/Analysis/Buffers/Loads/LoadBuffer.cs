/*
 * Holds one shared static double array; null until some code assigns it.
 */
namespace Analysis.Buffers.Loads
{
    internal static class LoadBuffer
    {
        public static double[] Values;
    }
}
