/*
 * Holds one shared static double array; null until some code assigns it.
 */
namespace Analysis.Buffers.Stresses
{
    internal static class StressBuffer
    {
        public static double[] Values;
    }
}
