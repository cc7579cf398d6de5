/*
 * Holds a second static jagged int array, null until some code assigns it.
 */
using System.Runtime.CompilerServices;

namespace JaggedTables
{
    static class JaggedTable
    {
        public static int[][] Grid;
    }
}
