/*
 * Holds one shared static int[][][]; null until assigned, each level allocated separately.
 */
namespace Analysis.Buffers.Cubes
{
    internal static class CubeBuffer
    {
        public static int[][][] Cube;
    }
}
