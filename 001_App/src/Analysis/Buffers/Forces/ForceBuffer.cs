/*
 * Holds one shared static double array; null until some code assigns it.
 */
namespace Analysis.Buffers.Forces
{
    internal static class ForceBuffer
    {
        public static double[] Values;
    }
}
