/*
 * Holds one shared static jagged int array; rows need their own allocation.
 */
namespace Analysis.Buffers.Ledgers
{
    internal static class LedgerBuffer
    {
        public static int[][] Ledger;
    }
}
