/*
 * Holds one shared static jagged double array; rows need their own allocation.
 */
namespace Analysis.Buffers.Matrices
{
    internal static class MatrixBuffer
    {
        public static double[][] Matrix;
    }
}
