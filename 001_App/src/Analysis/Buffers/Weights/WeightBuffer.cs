/*
 * Holds one shared static double array; null until some code assigns it.
 */
namespace Analysis.Buffers.Weights
{
    internal static class WeightBuffer
    {
        public static double[] Values;
    }
}
