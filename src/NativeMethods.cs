using System.Runtime.InteropServices;

namespace StatusChecker
{
    /// <summary>
    /// Win32 API の宣言
    /// </summary>
    static class NativeMethods
    {
        [DllImport("User32.Dll")]
        public static extern int RegisterWindowMessage(string lpString);
    }
}
