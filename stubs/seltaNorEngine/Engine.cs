// Plain stand-in for the native FE engine behind seltaNor: the unmanaged structure handle and its
// factory. It solves nothing; the wrapper's own members hand it their data.
using System.Runtime.InteropServices;

namespace seltaNor
{
    [StructLayout(LayoutKind.Sequential)]
    public struct pribeniaIStructure
    {
        public int handle;
    }

    public static unsafe class Module1
    {
        public static pribeniaIStructure* CreateStructure()
        {
            var p = (pribeniaIStructure*)Marshal.AllocHGlobal(sizeof(pribeniaIStructure));
            p->handle = 0;
            return p;
        }

        public static void ReleaseStructure(pribeniaIStructure* p)
        {
            Marshal.FreeHGlobal((System.IntPtr)p);
        }
    }
}
