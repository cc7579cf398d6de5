/*
 * Keeps the app to one running instance and hands start-up arguments to the instance already
 * running. TryAcquireInstance creates a named system-wide mutex and reports whether this process
 * created it. A process that gets false calls ForwardArguments, which broadcasts the activation
 * message, waits briefly, then finds another process with the same name and sends it the argument
 * text through WM_COPYDATA. The mutex stays in a static field until ReleaseInstance frees it.
 */
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Threading;

namespace SingleInstance
{
    internal class InstanceManager
    {
        /// <summary>
        /// Runs before any member is used, so ActivateMessageId is set before ForwardArguments
        /// posts it; RegisterWindowMessage gives every process the same id for the same string, so
        /// sender and receiver agree on it.
        /// </summary>
        static InstanceManager()
        {
            ActivateMessageId = NativeMethods2.RegisterMessage("WM_SHOWME_{0}", InstanceId);
        }

        #region NATIVE_WIN_FUNCTIONS

        internal static readonly int ActivateMessageId;

        // .NET 類不能直接包含函數聲明。函數聲明由類庫內的非托管代碼輸出，而方法表示類的行爲。
        // 不過在調用類方法時將調用行爲。類表示行爲並接受來自其他類的命令。因此可通過定義在類中聲明函數。
        // 然後就可以使用 System.Runtime.InteropServices 命名空間中的 DllImport 屬性了。

        internal static class NativeMethods2
        {
            internal const int WmCopyData = 0x004A;
            /// <summary>
            /// HWND_BROADCAST: a message posted to this handle reaches every top-level window, so
            /// the running instance gets it without its handle being known.
            /// </summary>
            public const int HwndBroadcast = 0xffff;
            public const int ShowNormal = 1;

            /// <summary>
            /// Mirrors the Win32 COPYDATASTRUCT; the fields keep this order because they are
            /// marshalled in sequence and the receiver reads them by position.
            /// </summary>
            internal struct CopyDataStruct
            {
                internal IntPtr Tag; // dwData: The command to pass
                internal int DataSize; // cbData: The length of the string in bytes
                internal IntPtr Payload; // lpData: The pointer to the string
            }

            [DllImportAttribute("user32")]
            internal static extern int RegisterWindowMessage(string messageName);

            [DllImportAttribute("user32", EntryPoint = "SendMessageA")]
            internal static extern int SendMessageA(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

            [DllImportAttribute("user32", EntryPoint = "PostMessage")]
            internal static extern bool PostMessage(IntPtr hwnd, int wMsg, IntPtr wParam, IntPtr lParam);

            [System.Runtime.InteropServices.DllImport("user32.dll")]
            internal static extern bool ShowWindow(IntPtr hWnd, int nCmdShow);

            [DllImportAttribute("user32.dll")]
            internal static extern bool SetForegroundWindow(IntPtr hWnd);

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static int RegisterMessage(string format, params object[] args)
            {
                // The name is formatted before registering, so each distinct InstanceId yields its
                // own message number.
                return NativeMethods2.RegisterWindowMessage(string.Format(format, args));
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static void ActivateWindow(IntPtr hWnd)
            {
                // Restores a minimized or hidden window before SetForegroundWindow, so the window
                // is visible once it is brought forward.
                NativeMethods2.ShowWindow(hWnd, InstanceManager.NativeMethods2.ShowNormal);
                NativeMethods2.SetForegroundWindow(hWnd);
            }

            [MethodImpl(MethodImplOptions.NoInlining)]
            internal static IntPtr CopyToUnmanaged<T>(T param)
            {
                IntPtr result;
                result = Marshal.AllocHGlobal(Marshal.SizeOf<T>(param));
                // The block comes from AllocHGlobal and belongs to the caller; false is passed
                // because the fresh block holds no earlier structure to free.
                Marshal.StructureToPtr<T>(param, result, false);
                return result;
            }
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ForwardArguments(string arguments)
        {
            // Send WM_SHOWME message to show the window
            NativeMethods2.PostMessage((IntPtr)NativeMethods2.HwndBroadcast, ActivateMessageId, System.IntPtr.Zero, System.IntPtr.Zero);

            // This will give a the window time to start processing WM_SHOWME messages
            System.Threading.Thread.Sleep(250);

            // Ignore the GoTo argument if it is empty
            if (!String.IsNullOrWhiteSpace(arguments))
            {
                // Get the first window instance
                Process currentInstance = FindOtherProcess();
                // Null when no other process with this name exists or enumeration threw; the text
                // is then not sent.
                if (currentInstance != null)
                {
                    // Send GoTo Arguements
                    IntPtr hwnd = currentInstance.MainWindowHandle;

                    IntPtr strPtr = System.Runtime.InteropServices.Marshal.StringToHGlobalUni(arguments);
                    var data = new NativeMethods2.CopyDataStruct
                    {
                        Tag = System.IntPtr.Zero,
                        Payload = strPtr,
                        DataSize = (arguments.Length) * 2
                    };

                    IntPtr pdata = NativeMethods2.CopyToUnmanaged<NativeMethods2.CopyDataStruct>(data);
                    // SendMessage blocks until the receiving window procedure returns, so Payload
                    // stays valid while Windows copies it across.
                    NativeMethods2.SendMessageA(hwnd, NativeMethods2.WmCopyData, System.IntPtr.Zero, pdata);
                }
            }
        }
        #endregion

        #region BACKGROUND_PROCESS
        // The background mutex object. This is what determines whether
        // there is another instance of the app active in the background.
        private const string InstanceId = "457182a1-589a-4e65-aeb9-b25bbc65fc38";
        private static System.Threading.Mutex instanceMutex;

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static bool TryAcquireInstance()
        {
            bool flag;
            string name = string.Format("Global\\{{9056775B-852B-4CB3-8593-C819B9ED297E}}-{0}", "457182a1-589a-4e65-aeb9-b25bbc65fc38");
            // The out flag is true only when this call created the mutex and so owns it; an
            // existing name is opened instead and yields false. The Global prefix shares the name
            // across sessions.
            instanceMutex = new System.Threading.Mutex(true, name, out flag);
            return flag;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static System.Diagnostics.Process FindOtherProcess()
        {
            try
            {
                Process own = Process.GetCurrentProcess();
                // Matches by process name only; with several matches, whichever the enumeration
                // lists first is used.
                foreach (Process existing in Process.GetProcessesByName(own.ProcessName))
                {
                    if (existing.Id != own.Id)
                    {
                        return existing;
                    }
                }
            }
            catch (Exception)
            {
                return null;
            }
            //Cannot find application
            return null;
        }

        [MethodImpl(MethodImplOptions.NoInlining)]
        internal static void ReleaseInstance()
        {
            // Requires a prior TryAcquireInstance that returned true on this same thread;
            // otherwise ReleaseMutex throws.
            instanceMutex.ReleaseMutex();
        }
        #endregion
    }
}
