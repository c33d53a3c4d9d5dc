/*
 * Declares user32's RegisterHotKey and the flags enum for its modifier keys, which can be
 * combined.
 */
using System;
using System.Runtime.InteropServices;

namespace WallPaperLite.Core
{
    /// <summary>
    /// user32.dll 接口
    /// </summary>
    public static class Win32API
    {
        /// <summary>
        /// 注册系统热键
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(IntPtr hWnd, int id, KeyModifiers fsModifiers, int vk);

        /// <summary>
        /// 热键的组合键
        /// </summary>
        [Flags]
        public enum KeyModifiers
        {
            /// <summary>
            /// 2 is the Win32 MOD_CONTROL value that RegisterHotKey expects.
            /// </summary>
            Ctrl = 2
        }
    }
}
