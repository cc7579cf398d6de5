namespace MelvaRa.Masterdata.Properties
{
    // The resx of the master data screens is not in the sources: each image is a blank placeholder.
    internal static class Resources
    {
        private static System.Drawing.Bitmap Blank() { return new System.Drawing.Bitmap(16, 16); }

        internal static System.Drawing.Bitmap button_error_16px { get { return Blank(); } }
        internal static System.Drawing.Bitmap info16 { get { return Blank(); } }
        internal static System.Drawing.Bitmap MelvaRa_Print_Logo { get { return Blank(); } }
        internal static System.Drawing.Bitmap MelvaRa96x22 { get { return Blank(); } }
    }
}
