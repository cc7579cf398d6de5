/*
 * Supplies an empty static Reset method whose calls the JIT must not inline.
 */
using System.Runtime.CompilerServices;

namespace Placeholders
{
    class NoOpHelper
    {
        private static bool pp = false;
        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void Reset()
        {
        }
    }
}
