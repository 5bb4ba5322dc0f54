/*
 * Windows helpers for the program: checking credentials and finding local accounts, finding a
 * user's terminal session, listing top-level window titles, reading and changing the secure-logon
 * and AutoPlay registry switches, and deriving a per-machine key. The secure-logon switch is
 * always written through AdminPipe. The machine key is fetched through AdminPipe when the process
 * is not elevated. In both cases the first reply field is "ok" on success and otherwise the error
 * text, which is thrown. GetMachineKey caches its result in a static field for the life of the
 * process.
 */
using Cassia;
using Kernel32;
using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Management;
using User32;
using AdvApi32;
using System.Windows.Forms;
using System.Diagnostics;
using Microsoft.Win32;
using System.Runtime.InteropServices;
using System.Security.AccessControl;
using System.Linq;
using System.Security.Principal;
using System.Text;
using VelraVex.Utilities;

namespace VelraVex
{
    public static class Common
    {
        private const int LOGON32_LOGON_INTERACTIVE = 2;
        private const int LOGON32_PROVIDER_DEFAULT = 0;
        /// <summary>
        /// LogonUser error meaning the credentials matched but account policy blocked this logon,
        /// for example a blank password or limited sign-in times.
        /// </summary>
        private const int ERROR_ACCOUNT_RESTRICTION = 1327;
        private const int GWL_EXSTYLE = -20;
        /// <summary>
        /// Extended style bit that marks tool windows, which the title list leaves out.
        /// </summary>
        private const long WS_EX_TOOLWINDOW = 0x80L;
        private const int SW_SHOWMINIMIZED = 2;
        private const int IOCTL_STORAGE_GET_DEVICE_NUMBER = 0x2D1080;

        /// <summary>
        /// Tries an interactive logon only to prove the credentials; the token is closed at once. A
        /// restriction error still counts as a valid user name and password, so an account whose
        /// policy blocks this logon is accepted.
        /// </summary>
        public static bool ValidateUser(string machineOrDomainName, string userName, string password)
        {
            IntPtr token = IntPtr.Zero;

            bool success = AdvApi32.Functions.LogonUser(userName, machineOrDomainName, password, LOGON32_LOGON_INTERACTIVE, LOGON32_PROVIDER_DEFAULT, ref token);

            if (Marshal.GetLastWin32Error() == ERROR_ACCOUNT_RESTRICTION)
                success = true;//still a valid username/password

            if (token != IntPtr.Zero)
                Kernel32.Functions.CloseHandle(token);

            return success;
        }

        public static DirectoryEntry GetLocalUser(string userName)
        {
            // The machine entry and every entry that does not match are released here; the
            // caller owns the one returned.
            using (var machineEntry = new DirectoryEntry("WinNT://" + Environment.MachineName + ",Computer"))
            {
                foreach (DirectoryEntry entry in machineEntry.Children)
                {
                    // Names match ignoring case, so "Admin" finds "admin". The first match is the
                    // one returned.
                    if (entry.Name.ToLower() == userName.ToLower())
                        return entry;
                    entry.Dispose();
                }
            }

            return null;
        }

        /// <summary>
        /// Only local accounts are looked up. For other domains the user name is returned with only
        /// its first letter capitalized, e.g. "jSMITH" becomes "Jsmith"; so is a local name that has
        /// no account.
        /// </summary>
        public static string GetUsersFullName(string machineOrDomainName, string userName)
        {
            DirectoryEntry userEntry;
            if (machineOrDomainName.ToLower() == Environment.MachineName.ToLower() && (userEntry = Common.GetLocalUser(userName)) != null)
            {
                // Takes the first FullName value. If it is empty, the account's stored Name is
                // returned, not the userName passed in.
                string fullName = userEntry.Properties["FullName"][0].ToString();

                return (!String.IsNullOrEmpty(fullName)) ? fullName : userEntry.Name;
            }
            else
            {
                return userName[0].ToString().ToUpper() + userName.Substring(1).ToLower();
            }
        }

        /// <summary>
        /// Opens the local terminal server and returns the first session whose domain and user both
        /// match ignoring case, or null if none does. Because of the retry loop this can block for
        /// about 59 seconds before the last error is rethrown.
        /// </summary>
        public static ITerminalServicesSession GetLocalSession(string machineOrDomainName, string userName)
        {
            ITerminalServicesSession session = null;

            ITerminalServicesManager manager = new TerminalServicesManager();

            using (ITerminalServer server = manager.GetLocalServer())
            {
                server.Open();

                IList<ITerminalServicesSession> sessions = null;
                for (int i = 0; i < 60; i++)
                {//try for 1 minute
                    try
                    {
                        sessions = server.GetSessions();
                        break;
                    }
                    catch when (i < 59) //can call this during login, if console is locked, can give an exception, so wait a second and try again; the last failure is thrown
                    {
                        System.Threading.Thread.Sleep(1 * 1000);
                    }
                }

                foreach (ITerminalServicesSession anySession in sessions)
                {
                    if (anySession.DomainName.ToLower() == machineOrDomainName.ToLower() && anySession.UserName.ToLower() == userName.ToLower())
                    {
                        session = anySession;
                        break;
                    }
                }
            }
            return session;
        }

        /// <summary>
        /// Walks the top-level windows of the current desktop through a callback that fills the
        /// list. A window is kept if it is visible, or hidden but minimized, and is not a tool
        /// window. Titles are added as they are, so empty and repeated titles both appear, in
        /// enumeration order.
        /// </summary>
        public static List<string> GetOpenWindowTitles()
        {
            var openWindowTitles = new List<string>();
            var titlesToIgnore = new List<string>() { "DWM Notification Window" };

            User32.Functions.EnumDesktopWindows(IntPtr.Zero, new User32.EnumDesktopWindowsDelegate((hWnd, lParam) =>
            {
                bool isVisible = User32.Functions.IsWindowVisible(hWnd);

                var placement = new WINDOWPLACEMENT();
                // GetWindowPlacement needs length set to the structure size before the call.
                placement.length = Marshal.SizeOf(placement);
                User32.Functions.GetWindowPlacement(hWnd, out placement);

                bool toolWindow = ((User32.Functions.GetWindowLong(hWnd, GWL_EXSTYLE) & WS_EX_TOOLWINDOW) != 0);

                if ((isVisible || (!isVisible && placement.showCmd == SW_SHOWMINIMIZED)) && !toolWindow)
                {
                    int textLength = User32.Functions.GetWindowTextLength(hWnd);
                    // The +1 leaves room for the terminating null; without it GetWindowText would
                    // drop the last character.
                    StringBuilder builder = new StringBuilder(textLength + 1);
                    User32.Functions.GetWindowText(hWnd, builder, builder.Capacity);

                    string title = builder.ToString();
                    if (!titlesToIgnore.Contains(title))
                        openWindowTitles.Add(title);
                }
                // Returning true keeps the enumeration going to the next window.
                return true;
            }), IntPtr.Zero);

            return openWindowTitles;
        }

        /// <summary>
        /// DisableCAD of 0 means Ctrl+Alt+Del is required, so that counts as enabled. A missing
        /// value reads as disabled. The key is opened read-only.
        /// </summary>
        public static bool SecureLogonEnabled()
        {
            object val = null;

            using (RegistryKey regKey = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", false))
            {
                val = regKey.GetValue("DisableCAD");
                regKey.Close();
            }

            if (val != null)
                return ((int)val == 0);
            else
                return false;
        }

        public static void ToggleSecureLogon(bool enable)
        {
            // The HKLM write goes through the admin pipe. Enabling writes "0" and disabling writes
            // "1", the inverse of the value's name. Any reply other than "ok" is thrown as the
            // exception message.
            string[] response = AdminPipe.MakeRequest(Globals.AdminPipeCommands.SetLocalMachineRegistryValue, @"SOFTWARE\Microsoft\Windows NT\CurrentVersion\Winlogon", "DisableCAD", enable ? "0" : "1", 4);

            if (response[0] != "ok")
                throw new Exception(response[0]);
        }

        /// <summary>
        /// DisableAutoplay 1 turns AutoPlay off; a missing value or key means on.
        /// </summary>
        public static bool AutoPlayEnabled()
        {
            object val = null;

            using (RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\AutoplayHandlers", false))
            {
                if (regKey != null)
                    val = regKey.GetValue("DisableAutoplay");
            }

            if (val != null)
                return ((int)val == 0);
            else
                return true;
        }

        public static void ToggleAutoPlay(bool enable)
        {
            // CreateSubKey opens the key for writing, or creates it in a profile that has none yet.
            using (RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(@"Software\Microsoft\Windows\CurrentVersion\Explorer\AutoplayHandlers"))
            {
                // DeleteValue with false does not throw when the value is already absent, so
                // enabling twice works.
                if (enable)
                    regKey.DeleteValue("DisableAutoplay", false);
                else
                    regKey.SetValue("DisableAutoplay", 1, RegistryValueKind.DWord);
                regKey.Close();
            }
        }

        /// <summary>
        /// Runs gpupdate /force with a hidden window and returns without waiting for it to finish.
        /// </summary>
        public static void UpdateGroupPolicy()
        {
            var psi = new ProcessStartInfo("gpupdate.exe", "/force");
            psi.WindowStyle = ProcessWindowStyle.Hidden;
            Process.Start(psi);
        }

        /// <summary>
        /// True only when a VHD exists (encrypted or plain), the settings file exists, an
        /// activation key is stored, and a local account exists under the name TrimToUsername makes
        /// from the stored Guid. The &amp;&amp; chain puts the directory lookup last, so it runs
        /// only after the file and setting checks pass.
        /// </summary>
        public static Boolean IsVelraVexConfigured { get { return (File.Exists(Globals.VhdEncryptedPath) || File.Exists(Globals.VhdPath)) && File.Exists(Globals.SettingsPath) && !String.IsNullOrWhiteSpace(Properties.Settings.Default.ActivationKey) && Common.GetLocalUser(Properties.Settings.Default.Guid.TrimToUsername()) != null; } }

        /// <summary>
        /// Returns null when neither the API nor the fallback site answers, or when the API reports
        /// a non-zero Code. Otherwise it returns the Response value as text.
        /// </summary>
        public static String GetCurrentVersionOfVelraVex()
        {
            if (ApiConsumer.HasInternetConnection())
            {
                ApiResponse response = new ApiConsumer().Get("/utilities/currentversion", null);

                if (response.Code == 0)
                    return response.Response.ToString();
            }

            return null;
        }

        public static bool IsApplicationRunningAsAdmin { get { return new WindowsPrincipal(WindowsIdentity.GetCurrent()).IsInRole(WindowsBuiltInRole.Administrator); } }

        /// <summary>
        /// Adds the major and minor numbers rather than combining them: 6.1 gives 7, 6.2 gives 8,
        /// 6.3 gives 9 and 10.0 gives 10.
        /// </summary>
        public static int WindowsVersion { get { return Environment.OSVersion.Version.Major + Environment.OSVersion.Version.Minor; } }

        /// <summary>
        /// Filled by the first successful GetMachineKey. A throw leaves it null, so the next call
        /// tries again.
        /// </summary>
        private static string machineKey = null;
        /// <summary>
        /// When elevated, takes the motherboard serial, skipping blank ones and "0". Failing that,
        /// it takes the serial of the physical disk that holds the system directory, then encrypts
        /// the serial using itself as the key. When not elevated, it asks the admin pipe, whose
        /// second reply field is the key. Throws when no serial is found or the pipe reports an
        /// error.
        /// </summary>
        public static string GetMachineKey()
        {
            if (machineKey == null)
            {
                if (Common.IsApplicationRunningAsAdmin)
                {
                    String serialNumber = null;

                    //Try getting motherboard serial number

                    foreach (ManagementBaseObject wmi in new ManagementObjectSearcher("SELECT * FROM Win32_BaseBoard").Get())
                    {
                        ManagementObject mo = (ManagementObject)wmi;

                        object sn = mo.GetPropertyValue("SerialNumber");
                        if (sn != null && !String.IsNullOrWhiteSpace(sn.ToString()) && sn.ToString().Trim() != "0")
                        {
                            serialNumber = sn.ToString();
                            break;
                        }
                    }

                    //Get the physical drive number of the main system drive
                    if (String.IsNullOrWhiteSpace(serialNumber))
                    {
                        // SystemDirectory begins with its drive letter, for example 'C' from
                        // C:\Windows\system32.
                        int driveNumber = Common.GetPhysicalDriveNumber(Environment.SystemDirectory[0]);

                        foreach (ManagementBaseObject wmi in new ManagementObjectSearcher("SELECT * FROM  Win32_PhysicalMedia").Get())
                        {
                            ManagementObject mo = (ManagementObject)wmi;

                            object tag = mo.GetPropertyValue("Tag");
                            // WMI tags physical disks as \\.\PHYSICALDRIVEn. The comparison
                            // ignores case, so disk number 0 matches \\.\PHYSICALDRIVE0.
                            if (tag != null && tag.ToString().ToLower() == (@"\\.\PHYSICALDRIVE" + driveNumber.ToString()).ToLower())
                            {
                                object sn = mo.GetPropertyValue("SerialNumber");
                                if (sn != null && !String.IsNullOrWhiteSpace(sn.ToString()))
                                {
                                    serialNumber = sn.ToString();
                                    break;
                                }
                            }
                        }
                    }
                    if (String.IsNullOrWhiteSpace(serialNumber))
                        throw new Exception("Error generating machine key");

                    //encrypt with the serial number to protect machine key from just being copied over
                    machineKey = Encryption.Encrypt(serialNumber, serialNumber);
                }
                else
                {
                    string[] response = AdminPipe.MakeRequest(Globals.AdminPipeCommands.GetMachineKey);

                    if (response[0] != "ok")
                        throw new Exception(response[0]);
                    machineKey = response[1];
                }
            }
            return machineKey;
        }

        /// <summary>
        /// Opens the volume, for example \\.\C: for 'C', and asks IOCTL_STORAGE_GET_DEVICE_NUMBER
        /// for the number of the disk that holds it. Elevation is checked first. Win32 failures are
        /// thrown with their system error code, and the volume handle is closed in finally.
        /// </summary>
        public static int GetPhysicalDriveNumber(Char logicalDriveLetter)
        {
            if (!Common.IsApplicationRunningAsAdmin)
                throw new Exception("Application must be running as admin to retrieve physical disk number");

            IntPtr device = IntPtr.Zero;

            try
            {
                //open handle to the drive
                device = Kernel32.Functions.CreateFile(@"\\.\" + logicalDriveLetter + ":", DESIRED_ACCESS.READ, SHARE_MODE.FILE_SHARE_READ | SHARE_MODE.FILE_SHARE_WRITE, IntPtr.Zero,
                                    CREATION_DISPOSITION.OPEN_EXISTING, 0, IntPtr.Zero);

                if (device == Kernel32.Constants.INVALID_HANDLE_VALUE)
                    throw new Exception("Error getting drive handle: System Error " + Marshal.GetLastWin32Error().ToString());

                //ask for the physical drive number
                STORAGE_DEVICE_NUMBER sdn = new STORAGE_DEVICE_NUMBER();
                int deviceNumberSize = Marshal.SizeOf(sdn);
                IntPtr deviceNumberPtr = Marshal.AllocHGlobal(deviceNumberSize);

                int dwOutBytes;
                // The output buffer is sized to STORAGE_DEVICE_NUMBER; only DeviceNumber is
                // returned. The buffer is freed on failure too.
                try
                {
                    if (Kernel32.Functions.DeviceIoControl(device, IOCTL_STORAGE_GET_DEVICE_NUMBER, IntPtr.Zero, 0, deviceNumberPtr, (uint)deviceNumberSize, out dwOutBytes, (int)IntPtr.Zero))
                    {
                        sdn = (STORAGE_DEVICE_NUMBER)Marshal.PtrToStructure(deviceNumberPtr, typeof(STORAGE_DEVICE_NUMBER));
                    }
                    else
                        throw new Exception("Error getting drive number: System Error " + Marshal.GetLastWin32Error().ToString());
                }
                finally
                {
                    Marshal.FreeHGlobal(deviceNumberPtr);
                }

                return sdn.DeviceNumber;
            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
                Kernel32.Functions.CloseHandle(device);
            }
        }

        public static void ShowErrorMessage(Exception ex) { Common.ShowErrorMessage(ex.Message); }
        public static void ShowErrorMessage(String text)
        {
            MessageBox.Show(text, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Reads the system's horizontal DPI through a throwaway control. 96 is 100% scaling, so
        /// 120 (125%) brings up the prompt. Returns true only when the user picks Yes and the
        /// Windows scaling settings tool has been started, telling the caller to exit. No, or 96
        /// DPI, returns false.
        /// </summary>
        public static bool ExitBecauseOfDpi()
        {
            float dpix;
            using (var control = new Control())
            using (var graphics = control.CreateGraphics())
                dpix = graphics.DpiX;//good for single screen systems
            if (dpix != 96 /*100%*/)
            {
                var result = MessageBox.Show("It looks like you've adjusted Windows to display text and other items larger.  This setting has known side effects on the VelraVex user interface.\n\nWould you like to cancel and adjust these Windows settings?", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Warning);

                if (result == DialogResult.Yes)
                { 
                    var proc = new Process();
                    proc.StartInfo.FileName = "dpiscaling.exe";
                    proc.Start();
                    return true;
                }
                else
                    return false;
            }
            else
                return false;
        }
    }
}
