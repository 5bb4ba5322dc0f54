// Stand-in for the Cassia library: only the members VelraVex calls (the sessions of the local
// server with their domain and user names), written over the Remote Desktop Services API of
// wtsapi32.dll.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace Cassia
{
    public interface ITerminalServicesManager
    {
        ITerminalServer GetLocalServer();
    }

    public interface ITerminalServer : IDisposable
    {
        void Open();
        IList<ITerminalServicesSession> GetSessions();
    }

    public interface ITerminalServicesSession
    {
        string DomainName { get; }
        string UserName { get; }
    }

    public class TerminalServicesManager : ITerminalServicesManager
    {
        public ITerminalServer GetLocalServer()
        {
            return new LocalServer();
        }
    }

    /// <summary>
    /// WTS_CURRENT_SERVER_HANDLE stands for the local server, so there is no connection to open
    /// with WTSOpenServer or to close with WTSCloseServer.
    /// </summary>
    internal sealed class LocalServer : ITerminalServer
    {
        private static readonly IntPtr WTS_CURRENT_SERVER_HANDLE = IntPtr.Zero;

        private enum WTS_INFO_CLASS
        {
            WTSUserName = 5,
            WTSDomainName = 7
        }

        [StructLayout(LayoutKind.Sequential)]
        private struct WTS_SESSION_INFO
        {
            public int SessionId;
            public IntPtr pWinStationName;
            public int State;
        }

        [DllImport("wtsapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool WTSEnumerateSessions(IntPtr hServer, int Reserved, int Version, out IntPtr ppSessionInfo, out int pCount);

        [DllImport("wtsapi32.dll", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool WTSQuerySessionInformation(IntPtr hServer, int SessionId, WTS_INFO_CLASS WTSInfoClass, out IntPtr ppBuffer, out int pBytesReturned);

        [DllImport("wtsapi32.dll")]
        private static extern void WTSFreeMemory(IntPtr pMemory);

        public void Open()
        {
        }

        public IList<ITerminalServicesSession> GetSessions()
        {
            IntPtr sessionInfo;
            int count;
            if (!WTSEnumerateSessions(WTS_CURRENT_SERVER_HANDLE, 0, 1, out sessionInfo, out count))
                throw new Win32Exception();

            var sessions = new List<ITerminalServicesSession>();
            try
            {
                int size = Marshal.SizeOf(typeof(WTS_SESSION_INFO));
                for (int i = 0; i < count; i++)
                {
                    var info = (WTS_SESSION_INFO)Marshal.PtrToStructure(sessionInfo + i * size, typeof(WTS_SESSION_INFO));
                    sessions.Add(new Session(Query(info.SessionId, WTS_INFO_CLASS.WTSDomainName), Query(info.SessionId, WTS_INFO_CLASS.WTSUserName)));
                }
            }
            finally
            {
                WTSFreeMemory(sessionInfo);
            }
            return sessions;
        }

        public void Dispose()
        {
        }

        private static string Query(int sessionId, WTS_INFO_CLASS infoClass)
        {
            IntPtr buffer;
            int bytesReturned;
            if (!WTSQuerySessionInformation(WTS_CURRENT_SERVER_HANDLE, sessionId, infoClass, out buffer, out bytesReturned))
                throw new Win32Exception();

            try
            {
                return Marshal.PtrToStringUni(buffer);
            }
            finally
            {
                WTSFreeMemory(buffer);
            }
        }

        private sealed class Session : ITerminalServicesSession
        {
            public Session(string domainName, string userName)
            {
                DomainName = domainName;
                UserName = userName;
            }

            public string DomainName { get; }
            public string UserName { get; }
        }
    }
}
