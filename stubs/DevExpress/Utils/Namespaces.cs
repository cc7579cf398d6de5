// Stand-in for DevExpress: namespaces that callers import without naming any of their types; each holds only an internal marker so that the using directives resolve.
namespace DevExpress.Utils.Controls { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Serializing { internal static class NamespaceMarker { } }
namespace DevExpress.Utils.Layout { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Helpers { internal static class NamespaceMarker { } }
namespace DevExpress.Data.Filtering { internal static class NamespaceMarker { } }
namespace DevExpress.XtraEditors.Filtering { internal static class NamespaceMarker { } }

namespace DevExpress.Utils.Drawing.Helpers
{
    public static class NativeMethods
    {
        /// <summary>The data a WM_COPYDATA message carries.</summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential)]
        public struct COPYDATASTRUCT
        {
            public System.IntPtr dwData;
            public int cbData;
            public System.IntPtr lpData;
        }
    }
}
