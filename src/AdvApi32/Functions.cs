using System;
using System.Runtime.InteropServices;

namespace AdvApi32
{
    public static class Functions
    {

        #region Logon

        [DllImport("advapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        public static extern bool LogonUser(string lpszUsername, string lpszDomain, string lpszPassword, int dwLogonType, int dwLogonProvider, ref IntPtr phToken);

        #endregion

    }
}
