/*
 * Holds one shared static double array; null until some code assigns it.
 */
namespace Analysis.Buffers.Strains
{
    internal static class StrainBuffer
    {
        public static double[] Values;
    }
}
