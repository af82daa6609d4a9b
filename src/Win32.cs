/*
 * Declares the user32 call that reads the mouse cursor's screen position.
 */
using System.Runtime.InteropServices;

namespace VeldeVo.CloudComponent
{
    internal static class Win32
    {
        /// <summary>
        /// Sequential layout matches the native two-int point that the call fills.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int X;
            public int Y;
        }

        [DllImport("user32.dll")]
        public static extern bool GetCursorPos(ref POINT point);
    }
}
