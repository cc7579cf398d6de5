/*
 * Holds a static jagged int array; each row may differ in length.
 */
using System.Runtime.CompilerServices;

namespace JaggedArrays
{
    static class JaggedIntTable
    {
        public static int[][] Rows;
    }
}
