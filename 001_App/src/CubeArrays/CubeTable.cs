/*
 * Holds a static three-level jagged int array; each inner array's length is separate.
 */
using System.Runtime.CompilerServices;

namespace CubeArrays
{
    static class CubeTable
    {
        public static int[][][] Cube;
    }
}
