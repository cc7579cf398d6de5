using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Linq;

namespace ScreenCapture
{
    /// <summary>
    /// Captures an image from the screen and returns it as a Bitmap.
    /// </summary>
    public class ScreenCapturer
    {
        /// <summary>
        /// Creates an Image object containing a screen shot of the entire desktop
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Bitmap CaptureFullScreen()
        {
            // Covers only the primary screen, starting at its origin. Other monitors are not
            // included.
            return CaptureWindow(0, 0, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Width, System.Windows.Forms.Screen.PrimaryScreen.Bounds.Height);
        }

        /// <summary>
        /// Creates an Image object containing a screen shot of a screen area
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Bitmap CaptureRegion(Point st, Point en)
        {
            // st is the top-left corner and en the bottom-right corner; their difference gives
            // the width and height that CaptureWindow takes.
            return CaptureWindow(st.X, st.Y, en.X - st.X, en.Y - st.Y);
        }

        /// <summary>
        /// Creates an Image object containing a screen shot of a specific window
        /// </summary>
        /// <param name="handle">The handle to the window. (In windows forms, this is obtained by the Handle property)</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Bitmap CaptureWindow(IntPtr handle)
        {
            return CaptureWindowBounds(handle);
        }

        /// <summary>
        /// Creates an Image object containing a screen shot the active window
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public Bitmap CaptureForegroundWindow()
        {
            // The window with keyboard focus at the moment of the call is captured. The capture
            // copies screen pixels, so whatever covers that window appears too.
            return CaptureWindowBounds((IntPtr)GetForegroundWindow());
        }

        /// <summary>
        /// Helper function that captures the screen contents.
        /// </summary>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Bitmap CaptureWindow(int x, int y, int width, int height)
        {
            // Width and height must both be positive, or the Bitmap constructor throws
            // ArgumentException. For example, a window rect of 100,50 to 900,650 gives 800 by 600.
            Bitmap b = new System.Drawing.Bitmap(width, height);

            // The caller owns the returned bitmap and must dispose it. The Graphics object only
            // draws into it and is disposed here.
            Graphics G = Graphics.FromImage(b);
            
            // copy the screen image to our graphics object
            G.CopyFromScreen(x, y, 0, 0, new System.Drawing.Size(width, height));

            // clean up 
            G.Dispose();
            
            // return the image
            return b;
        }

        /// <summary>
        /// Helper function that captures the screen area covered by a window.
        /// </summary>
        /// <param name="handle">The handle to the window.</param>
        /// <returns></returns>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Bitmap CaptureWindowBounds(IntPtr handle)
        {
            // get the size
            WindowRect windowRect;
            // The returned bool is not checked. The rect is in screen coordinates and includes the
            // window frame.
            GetWindowRect(handle, out windowRect);
            
            // Right and Bottom lie one pixel past the window, so subtracting gives the size
            // directly. For example, Left 10 and Right 110 give a width of 100.
            int width = windowRect.Right - windowRect.Left;
            int height = windowRect.Bottom - windowRect.Top;
            
            return CaptureWindow(windowRect.Left, windowRect.Top, width, height);
        }

        /// <summary>
        /// The field order must match the native RECT layout of left, top, right, bottom, because
        /// GetWindowRect fills the fields by position.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        private struct WindowRect
        {
            public int Left;
            public int Top;
            public int Right;
            public int Bottom;
        }

        [DllImport("user32.dll")]
        static extern bool GetWindowRect(IntPtr hWnd, out WindowRect lpRect);

        [DllImport("user32.dll")]
        static extern Int32 GetForegroundWindow();

    }
}
