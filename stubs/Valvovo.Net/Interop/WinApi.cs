// Stand-in for the maker's framework Valvovo.Net.Interop (not available): Win32 calls through user32.
using System;
using System.Runtime.InteropServices;

namespace Valvovo.Net.Interop
{
    public static class WinApi
    {
        [DllImport("user32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool SetForegroundWindow(IntPtr hWnd);
    }
}
