using System;
using System.Runtime.InteropServices;

namespace Kernel32
{
    [Flags]
    public enum DESIRED_ACCESS : uint
    {
        READ = 0x80000000,
        WRITE = 0x40000000
    }

    [Flags]
    public enum SHARE_MODE : uint
    {
        FILE_SHARE_READ = 0x00000001,
        FILE_SHARE_WRITE = 0x00000002
    }

    public enum CREATION_DISPOSITION : uint
    {
        OPEN_EXISTING = 3
    }

    [StructLayout(LayoutKind.Sequential)]
    public struct STORAGE_DEVICE_NUMBER
    {
        public int DeviceType;
        public int DeviceNumber;
        public int PartitionNumber;
    }

    public static class Functions
    {

        #region Handles and files

        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool CloseHandle(IntPtr hObject);

        [DllImport("kernel32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern IntPtr CreateFile(string lpFileName, DESIRED_ACCESS dwDesiredAccess, SHARE_MODE dwShareMode, IntPtr lpSecurityAttributes,
                                               CREATION_DISPOSITION dwCreationDisposition, uint dwFlagsAndAttributes, IntPtr hTemplateFile);

        #endregion

        #region Device I/O

        /// <summary>
        /// lpOverlapped is an int because Common.GetPhysicalDriveNumber passes (int)IntPtr.Zero.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool DeviceIoControl(IntPtr hDevice, uint dwIoControlCode, IntPtr lpInBuffer, uint nInBufferSize, IntPtr lpOutBuffer,
                                                  uint nOutBufferSize, out int lpBytesReturned, int lpOverlapped);

        /// <summary>
        /// lpOverlapped as a pointer-sized value: in a 64-bit process an int in its place leaves
        /// the upper half of the argument undefined.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern bool DeviceIoControl(IntPtr hDevice, uint dwIoControlCode, IntPtr lpInBuffer, uint nInBufferSize, IntPtr lpOutBuffer,
                                                  uint nOutBufferSize, out int lpBytesReturned, IntPtr lpOverlapped);

        #endregion

    }
}
