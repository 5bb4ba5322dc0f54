using System;
using System.ComponentModel;
using System.IO;
using System.Runtime.InteropServices;
using Kernel32;

namespace VelraVex.Utilities
{
    /// <summary>
    /// NTFS junctions: directories holding an IO_REPARSE_TAG_MOUNT_POINT reparse point whose
    /// substitute name is "\??\" followed by the full path of the target directory.
    /// </summary>
    public static class JunctionPoint
    {
        private const string NonInterpretedPathPrefix = @"\??\";

        // REPARSE_DATA_BUFFER for a mount point, offsets in bytes: ReparseTag (0),
        // ReparseDataLength (4), Reserved (6), SubstituteNameOffset (8), SubstituteNameLength (10),
        // PrintNameOffset (12), PrintNameLength (14), PathBuffer (16). ReparseDataLength counts
        // what follows the 8-byte header; name offsets and lengths are in bytes within PathBuffer.
        private const int HeaderSize = 8;
        private const int PathBufferOffset = 16;

        #region Public Methods

        /// <summary>
        /// False for a plain directory, a missing path and any other kind of reparse point.
        /// </summary>
        public static bool Exists(string path)
        {
            return Directory.Exists(path) && GetTarget(path) != null;
        }

        /// <summary>
        /// Returns the full path of the target, or null when the directory is not a junction.
        /// </summary>
        public static string GetTarget(string junctionPoint)
        {
            IntPtr handle = Open(junctionPoint, DESIRED_ACCESS.READ);
            IntPtr buffer = Marshal.AllocHGlobal(Constants.MAXIMUM_REPARSE_DATA_BUFFER_SIZE);

            try
            {
                int bytesReturned;
                if (!Functions.DeviceIoControl(handle, Constants.FSCTL_GET_REPARSE_POINT, IntPtr.Zero, 0, buffer, Constants.MAXIMUM_REPARSE_DATA_BUFFER_SIZE, out bytesReturned, IntPtr.Zero))
                {
                    if (Marshal.GetLastWin32Error() == Constants.ERROR_NOT_A_REPARSE_POINT)
                        return null;
                    throw LastWin32Error("Error reading junction point " + junctionPoint);
                }

                if ((uint)Marshal.ReadInt32(buffer) != Constants.IO_REPARSE_TAG_MOUNT_POINT)
                    return null;

                int offset = Marshal.ReadInt16(buffer, 8);
                int length = Marshal.ReadInt16(buffer, 10);
                string target = Marshal.PtrToStringUni(buffer + PathBufferOffset + offset, length / 2);

                return target.StartsWith(NonInterpretedPathPrefix) ? target.Substring(NonInterpretedPathPrefix.Length) : target;
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
                Functions.CloseHandle(handle);
            }
        }

        /// <summary>
        /// Creates the directory junctionPoint and makes it a junction to targetDir. An existing
        /// directory is only reused when overwrite is true, and must then be empty or a junction.
        /// </summary>
        public static void Create(string junctionPoint, string targetDir, bool overwrite)
        {
            targetDir = Path.GetFullPath(targetDir);

            if (Directory.Exists(junctionPoint))
            {
                if (!overwrite)
                    throw new IOException("Directory " + junctionPoint + " already exists");
            }
            else
                Directory.CreateDirectory(junctionPoint);

            // Both names end with a null character that their lengths leave out; the print name,
            // which is what tools display, is the target without the prefix.
            string substituteName = NonInterpretedPathPrefix + targetDir;
            char[] pathBuffer = (substituteName + '\0' + targetDir + '\0').ToCharArray();
            int size = PathBufferOffset + pathBuffer.Length * 2;

            IntPtr buffer = Marshal.AllocHGlobal(size);
            IntPtr handle = IntPtr.Zero;

            try
            {
                Marshal.WriteInt32(buffer, 0, unchecked((int)Constants.IO_REPARSE_TAG_MOUNT_POINT));
                Marshal.WriteInt16(buffer, 4, (short)(size - HeaderSize));
                Marshal.WriteInt16(buffer, 6, 0);
                Marshal.WriteInt16(buffer, 8, 0);
                Marshal.WriteInt16(buffer, 10, (short)(substituteName.Length * 2));
                Marshal.WriteInt16(buffer, 12, (short)((substituteName.Length + 1) * 2));
                Marshal.WriteInt16(buffer, 14, (short)(targetDir.Length * 2));
                Marshal.Copy(pathBuffer, 0, buffer + PathBufferOffset, pathBuffer.Length);

                handle = Open(junctionPoint, DESIRED_ACCESS.WRITE);

                int bytesReturned;
                if (!Functions.DeviceIoControl(handle, Constants.FSCTL_SET_REPARSE_POINT, buffer, (uint)size, IntPtr.Zero, 0, out bytesReturned, IntPtr.Zero))
                    throw LastWin32Error("Error creating junction point " + junctionPoint);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
                if (handle != IntPtr.Zero)
                    Functions.CloseHandle(handle);
            }
        }

        /// <summary>
        /// Removes the reparse point and then the directory that held it; the target is left
        /// untouched.
        /// </summary>
        public static void Delete(string junctionPoint)
        {
            IntPtr handle = Open(junctionPoint, DESIRED_ACCESS.WRITE);
            IntPtr buffer = Marshal.AllocHGlobal(HeaderSize);

            try
            {
                // Removal takes only the header: the tag and a ReparseDataLength of 0.
                Marshal.WriteInt32(buffer, 0, unchecked((int)Constants.IO_REPARSE_TAG_MOUNT_POINT));
                Marshal.WriteInt32(buffer, 4, 0);

                int bytesReturned;
                if (!Functions.DeviceIoControl(handle, Constants.FSCTL_DELETE_REPARSE_POINT, buffer, HeaderSize, IntPtr.Zero, 0, out bytesReturned, IntPtr.Zero))
                    throw LastWin32Error("Error deleting junction point " + junctionPoint);
            }
            finally
            {
                Marshal.FreeHGlobal(buffer);
                Functions.CloseHandle(handle);
            }

            Directory.Delete(junctionPoint);
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Opens the directory itself rather than what a reparse point in it points to.
        /// </summary>
        private static IntPtr Open(string path, DESIRED_ACCESS access)
        {
            IntPtr handle = Functions.CreateFile(path, access, SHARE_MODE.FILE_SHARE_READ | SHARE_MODE.FILE_SHARE_WRITE, IntPtr.Zero, CREATION_DISPOSITION.OPEN_EXISTING,
                                                 Constants.FILE_FLAG_BACKUP_SEMANTICS | Constants.FILE_FLAG_OPEN_REPARSE_POINT, IntPtr.Zero);

            if (handle == Constants.INVALID_HANDLE_VALUE)
                throw LastWin32Error("Error opening " + path);

            return handle;
        }

        private static IOException LastWin32Error(string message)
        {
            var error = new Win32Exception(Marshal.GetLastWin32Error());
            return new IOException(message + ": System Error " + error.NativeErrorCode + " (" + error.Message + ")", error);
        }

        #endregion
    }
}
