// Stand-in for the ProcessPrivileges library: only the members VelraVex calls (enabling a
// privilege on a process token for the life of a using block), written over the token functions
// of advapi32.dll.
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace ProcessPrivileges
{
    /// <summary>
    /// Each member is named after its privilege without "Se" and "Privilege".
    /// </summary>
    public enum Privilege
    {
        Backup
    }

    /// <summary>
    /// Enables the privileges on the process token and, on Dispose, puts back the previous state
    /// of those it changed. A privilege the token does not hold is left off without an error.
    /// </summary>
    public sealed class PrivilegeEnabler : IDisposable
    {
        private const int TOKEN_ADJUST_PRIVILEGES = 0x0020;
        private const int TOKEN_QUERY = 0x0008;
        private const int SE_PRIVILEGE_ENABLED = 0x00000002;
        // TOKEN_PRIVILEGES: PrivilegeCount, then per privilege a LUID (8 bytes) and its Attributes.
        private const int LuidAndAttributesSize = 12;

        private IntPtr token;
        private readonly byte[] previousState;

        public PrivilegeEnabler(Process process, params Privilege[] privileges)
        {
            if (!OpenProcessToken(process.Handle, TOKEN_ADJUST_PRIVILEGES | TOKEN_QUERY, out token))
                throw new Win32Exception();

            try
            {
                var newState = new byte[4 + LuidAndAttributesSize * privileges.Length];
                BitConverter.GetBytes(privileges.Length).CopyTo(newState, 0);
                for (int i = 0; i < privileges.Length; i++)
                {
                    long luid;
                    if (!LookupPrivilegeValue(null, "Se" + privileges[i] + "Privilege", out luid))
                        throw new Win32Exception();

                    BitConverter.GetBytes(luid).CopyTo(newState, 4 + LuidAndAttributesSize * i);
                    BitConverter.GetBytes(SE_PRIVILEGE_ENABLED).CopyTo(newState, 4 + LuidAndAttributesSize * i + 8);
                }

                // PreviousState receives only the privileges this call changes.
                previousState = new byte[newState.Length];
                int returnLength;
                if (!AdjustTokenPrivileges(token, false, newState, previousState.Length, previousState, out returnLength))
                    throw new Win32Exception();
            }
            catch
            {
                CloseHandle(token);
                throw;
            }
        }

        public void Dispose()
        {
            if (token == IntPtr.Zero)
                return;

            int returnLength;
            AdjustTokenPrivileges(token, false, previousState, 0, null, out returnLength);
            CloseHandle(token);
            token = IntPtr.Zero;
        }

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool OpenProcessToken(IntPtr ProcessHandle, int DesiredAccess, out IntPtr TokenHandle);

        /// <summary>
        /// The LUID (LowPart, HighPart) is read as one 64-bit value.
        /// </summary>
        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool LookupPrivilegeValue(string lpSystemName, string lpName, out long lpLuid);

        [DllImport("advapi32.dll", SetLastError = true)]
        private static extern bool AdjustTokenPrivileges(IntPtr TokenHandle, bool DisableAllPrivileges, byte[] NewState, int BufferLength, [Out] byte[] PreviousState, out int ReturnLength);

        [DllImport("kernel32.dll")]
        private static extern bool CloseHandle(IntPtr hObject);
    }
}
