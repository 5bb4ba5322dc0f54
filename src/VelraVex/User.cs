using System;
using System.IO;
using System.Security.Principal;
using Microsoft.Win32;
using VelraVex.Utilities;

namespace VelraVex
{
    /// <summary>
    /// A Windows account with the password VelraVex keeps for it, so it can be switched to
    /// without typing it.
    /// </summary>
    public class User
    {
        public string Domain { get; private set; }
        public string UserName { get; private set; }
        public string Password { get; private set; }
        public string FullName { get { return Common.GetUsersFullName(Domain, UserName); } }

        public User(string domain, string userName, string password)
        {
            Domain = domain;
            UserName = userName;
            Password = password;
        }

        /// <summary>
        /// The profile folder Windows records for the account's SID, e.g. C:\Users\jsmith.
        /// </summary>
        public DirectoryInfo GetProfileDirectory()
        {
            string sid = new NTAccount(Domain, UserName).Translate(typeof(SecurityIdentifier)).Value;

            using (RegistryKey regKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\Windows NT\CurrentVersion\ProfileList\" + sid, false))
            {
                return new DirectoryInfo(Environment.ExpandEnvironmentVariables((string)regKey.GetValue("ProfileImagePath")));
            }
        }

        /// <summary>
        /// Hands the credentials to the credential provider, then locks the workstation so that the
        /// logon screen signs this account in.
        /// </summary>
        public void SwitchTo()
        {
            string response = PipeClient.MakeRequest(Globals.CredentialProviderPipeName, (int)Globals.CredentialProviderPipeCommands.SetCredential + "," +
                Encryption.EncodeToBase64(Domain) + "," + Encryption.EncodeToBase64(UserName) + "," + Encryption.EncodeToBase64(Password));
            if (response != "ok")
                throw new Exception(response);

            User32.Functions.LockWorkStation();
        }

        /// <summary>
        /// With changeLocalAccount the account's password is changed through the admin pipe;
        /// otherwise it was already changed in Windows and only the kept copy is updated.
        /// </summary>
        public void ChangePassword(string newPassword, bool changeLocalAccount)
        {
            if (changeLocalAccount)
            {
                string[] response = AdminPipe.MakeRequest(Globals.AdminPipeCommands.ChangeLocalUserPassword, UserName, newPassword);

                if (response[0] != "ok")
                    throw new Exception(response[0]);
            }
            Password = newPassword;
        }
    }
}
