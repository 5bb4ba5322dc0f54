using System;
using System.Windows.Forms;
using VelraVex.Utilities;

namespace VelraVex {
    static class Program {
        /// <summary>True when running inside the VelraVex account, which asks the standard instance for its users</summary>
        public static bool ClientMode { get; private set; }
        public static frmMain MainForm { get; private set; }

        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            if (Common.ExitBecauseOfDpi()) {
                return;
            }

            ClientMode = string.Equals(Environment.UserName, Properties.Settings.Default.Guid.TrimToUsername(), StringComparison.OrdinalIgnoreCase);
            MainForm = new frmMain();
            new PipeServer(!ClientMode ? Globals.VelraVexPipeName : Globals.VelraVexClientPipeName, answerPipeRequest).Start();
            Application.Run(MainForm);
        }

        /// <summary>Answers a Globals.VelraVexPipeCommands number sent over the program's pipe</summary>
        private static string answerPipeRequest(string request) {
            switch ((Globals.VelraVexPipeCommands)Convert.ToInt32(request)) {
                case Globals.VelraVexPipeCommands.GetWindowsUser:
                    if (!MainForm.SignedIn) {
                        return "Not signed in to VelraVex yet.";
                    }
                    return MainForm.WinUser.Domain + "\\" + MainForm.WinUser.UserName;
                case Globals.VelraVexPipeCommands.GetTrialExpirationDate:
                    // Sortable format, so the other account reads it whatever its culture.
                    return MainForm.TrialExpirationDate.HasValue ? MainForm.TrialExpirationDate.Value.ToString("s") : "null";
                case Globals.VelraVexPipeCommands.HotkeyPressed:
                    MainForm.HotkeyPressed();
                    return "ok";
                default:
                    return "Unknown request " + request;
            }
        }
    }
}
