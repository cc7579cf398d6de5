/*
 * Holds one shared static double array; null until some code assigns it.
 */
namespace Analysis.Buffers.Moments
{
    internal static class MomentBuffer
    {
        public static double[] Values;
    }
}
