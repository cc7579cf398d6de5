/*
 * Holds one shared static jagged int array; rows need their own allocation.
 */
namespace Analysis.Buffers.Tables
{
    internal static class TableBuffer
    {
        public static int[][] Table;
    }
}
