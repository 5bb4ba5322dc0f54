using System;

namespace VelraVex
{
    public static class Globals
    {
        #region PipeEnums

        public enum AdminPipeCommands
        {
            AttachVhd, DetachVhd, GetMachineKey, EnableLocalUser, DisableLocalUser, ChangeLocalUserPassword, 
            GetLocalUserRegistryValue, SetLocalUserRegistryValue, SetLocalMachineRegistryValue,
            EnableContextMenu, DisableContextMenu, EnableVelraVexGroupPolicy, DisableVelraVexGroupPolicy,
            DeleteTranscodedWallpaper, VelraVexIconsEnabled, ToggleVelraVexIcons, CreateDesktopShortcuts,
            KillDwm, RestartExplorer, LogOffUser
        };
        public enum CredentialProviderPipeCommands { SetCredential, RequestCredential };
        public enum VelraVexPipeCommands { GetWindowsUser, GetTrialExpirationDate, HotkeyPressed };

        #endregion

        #region Names and Paths

        public static readonly string StartUpPath = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string SetupPath = StartUpPath + "VelraVexSetup.exe";
        public static readonly string ListenerPath = StartUpPath + "fll.exe";
        public static readonly string ApplicationPath = StartUpPath + "VelraVex.exe";
        public static readonly string ServicePath = StartUpPath + "fls.exe";
        public static readonly string CredentialProviderPath = StartUpPath + "flcp" + (Environment.Is64BitOperatingSystem ? "64" : "32") + ".dll";
        public static readonly string ContextMenuPath = StartUpPath + "flcmh.dll";
        public static readonly string VhdPath = StartUpPath + "data.fl";
        public static readonly string VhdEncryptedPath = StartUpPath + "data.fle";
        public static readonly string SettingsPath = StartUpPath + "data.config";
        public static readonly string UninstallShortcut = StartUpPath + "Uninstall.lnk";
        public static readonly string AdminPipeName = "flap";
        public static readonly string CredentialProviderPipeName = "flcpp";
        public static readonly string VelraVexPipeName = "flp";
        public static readonly string VelraVexClientPipeName = "flpc";
        public static readonly string ListenerName = "fll";
        public static readonly string ApplicationName = "VelraVex";
        public static readonly string ServiceName = "fls";
        public static readonly string VersionNumber = "2.6";
        public static readonly string VersionName = "";
        public static readonly bool ShowFeedbackButtons = false;

        #endregion

        #region Values

        public static readonly string DiskLabel = "VelraVex";
        public static readonly string UserFriendlyFullName = "VelraVex";
        public static readonly string CredentialProviderGuid = "{EDCFE1F9-92DE-41F5-A6ED-1DA2D5586CD9}";
        public static readonly string ApiUrl = Environment.GetEnvironmentVariable("VELRAVEX_API_URL") ?? "https://api.vendor.example/v1";


        #endregion

    }
}
