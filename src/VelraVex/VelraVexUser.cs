using System;
using Microsoft.Win32;
using VelraVex.Utilities;

namespace VelraVex
{
    /// <summary>
    /// The local account whose profile lives on the VelraVex disk. Everything that needs
    /// elevation goes through the admin pipe with the account name first.
    /// </summary>
    public class VelraVexUser : User
    {
        private const string DesktopKey = @"Control Panel\Desktop";
        private const string DwmKey = @"Software\Microsoft\Windows\DWM";
        /// <summary>
        /// Placed beside VelraVex.exe by the setup program.
        /// </summary>
        private static readonly string WallpaperPath = Globals.StartUpPath + "wallpaper.jpg";
        // DWM colours are ARGB DWORDs: VelraVex green, and the Windows default blue it replaces.
        private const int GreenColorization = unchecked((int)0xC42E8B57);
        private const int DefaultColorization = unchecked((int)0x6B74B8FC);

        public VelraVexUser(string userName, string password) : base(Environment.MachineName, userName, password)
        {
        }

        public void Enable()
        {
            request(Globals.AdminPipeCommands.EnableLocalUser);
        }

        public void Disable()
        {
            request(Globals.AdminPipeCommands.DisableLocalUser);
        }

        public bool CheckIfLoggedIn()
        {
            return Common.GetLocalSession(Domain, UserName) != null;
        }

        public void LogOff()
        {
            request(Globals.AdminPipeCommands.LogOffUser);
        }

        public bool WallpaperEnabled()
        {
            return request(Globals.AdminPipeCommands.GetLocalUserRegistryValue, DesktopKey, "Wallpaper")[1].ToLower() == WallpaperPath.ToLower();
        }

        /// <summary>
        /// Off leaves a plain background. The transcoded copy Windows keeps is deleted so the new
        /// value is used.
        /// </summary>
        public void ToggleWallpaper(bool enable)
        {
            request(Globals.AdminPipeCommands.SetLocalUserRegistryValue, DesktopKey, "Wallpaper", enable ? WallpaperPath : "", (int)RegistryValueKind.String);
            request(Globals.AdminPipeCommands.DeleteTranscodedWallpaper);
        }

        public bool WindowColorEnabled()
        {
            return request(Globals.AdminPipeCommands.GetLocalUserRegistryValue, DwmKey, "ColorizationColor")[1] == GreenColorization.ToString();
        }

        /// <summary>
        /// DWM reads its colours only when it starts, so it is restarted.
        /// </summary>
        public void ToggleWindowColor(bool enable)
        {
            request(Globals.AdminPipeCommands.SetLocalUserRegistryValue, DwmKey, "ColorizationColor", enable ? GreenColorization : DefaultColorization, (int)RegistryValueKind.DWord);
            request(Globals.AdminPipeCommands.KillDwm);
        }

        public bool VelraVexIconsEnabled()
        {
            return Convert.ToBoolean(request(Globals.AdminPipeCommands.VelraVexIconsEnabled)[1]);
        }

        public void ToggleVelraVexIcons(bool enable)
        {
            request(Globals.AdminPipeCommands.ToggleVelraVexIcons, enable);
        }

        public void RefreshDesktop()
        {
            request(Globals.AdminPipeCommands.RestartExplorer);
        }

        private string[] request(Globals.AdminPipeCommands command, params object[] parameters)
        {
            object[] allParameters = new object[parameters.Length + 1];
            allParameters[0] = UserName;
            parameters.CopyTo(allParameters, 1);

            string[] response = AdminPipe.MakeRequest(command, allParameters);

            if (response[0] != "ok")
                throw new Exception(response[0]);
            return response;
        }
    }
}
