using System;

namespace Kernel32
{
    public static class Constants
    {

        #region Device I/O

        public const int IOCTL_STORAGE_GET_DEVICE_NUMBER = 0x002D1080;
        public static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

        #endregion

    }
}
