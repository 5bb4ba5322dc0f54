using System;
using System.Runtime.InteropServices;

namespace VelraVex
{
    internal static class NativeMethods
    {
        [DllImport("gdi32.dll")]
        public static extern bool DeleteObject(IntPtr hObject);
    }
}
