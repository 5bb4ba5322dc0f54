using System;

namespace Kernel32
{
    public static class Constants
    {

        #region Device I/O

        public const int IOCTL_STORAGE_GET_DEVICE_NUMBER = 0x002D1080;
        public static readonly IntPtr INVALID_HANDLE_VALUE = new IntPtr(-1);

        #endregion

        #region Reparse points

        public const uint FILE_FLAG_BACKUP_SEMANTICS = 0x02000000;
        public const uint FILE_FLAG_OPEN_REPARSE_POINT = 0x00200000;

        public const uint FSCTL_SET_REPARSE_POINT = 0x000900A4;
        public const uint FSCTL_GET_REPARSE_POINT = 0x000900A8;
        public const uint FSCTL_DELETE_REPARSE_POINT = 0x000900AC;

        public const uint IO_REPARSE_TAG_MOUNT_POINT = 0xA0000003;
        public const int MAXIMUM_REPARSE_DATA_BUFFER_SIZE = 16 * 1024;
        public const int ERROR_NOT_A_REPARSE_POINT = 4390;

        #endregion

    }
}
