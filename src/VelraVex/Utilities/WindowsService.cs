/*
 * Wraps one Windows service, identified by a name and an executable path, with install, uninstall,
 * start, stop and restart operations. Whether it is installed is found by scanning the service
 * list for the name. Install and uninstall run InstallUtil as a hidden child process and wait for
 * it to exit. Start and stop block until the service reaches the target status. A static log
 * writer and a static registry check serve callers without an instance.
 */
using System;
using System.Configuration.Install;
using System.Diagnostics;
using System.IO;
using System.ServiceProcess;

namespace VelraVex.Utilities
{
    public class WindowsService
    {
        /// <summary>
        /// The log file sits in the application's base directory.
        /// </summary>
        static readonly string logPath = AppDomain.CurrentDomain.BaseDirectory + "serviceLog.txt";

        /// <summary>
        /// Fixed .NET Framework 4 location under SYSTEMROOT; Install and Uninstall return false
        /// when this file is absent.
        /// </summary>
        public static readonly string InstallUtilPath = Environment.GetEnvironmentVariable("SYSTEMROOT") + @"\Microsoft.NET\Framework\v4.0.30319\InstallUtil.exe";

        string _name;

        public static void WriteToLog(string message)
        {
            message = AppDomain.CurrentDomain.FriendlyName + " (" + DateTime.Now + "):    " + message;

            // Creating an empty file first lets the reader below open it on the first call.
            if (!File.Exists(logPath))
            {
                StreamWriter logFile = new StreamWriter(logPath);
                logFile.Close();
            }

            // Each call reads the whole file and rewrites it with the new entry added. Earlier
            // contents end in the newline from the previous WriteLine, so entries land one per
            // line.
            StreamReader reader = new StreamReader(logPath);
            string logFileContents = reader.ReadToEnd();
            reader.Close();

            logFileContents += message;

            StreamWriter writer = new StreamWriter(logPath);

            writer.WriteLine(logFileContents);
            writer.Close();
        }

        public static bool DifferentServiceInstanceExists(string serviceName, string servicePath)
        {
            string path = null;

            // A missing service key leaves path null, so the method returns false.
            using (var key = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(
                @"System\CurrentControlSet\Services\" + serviceName, false))
            {
                if (key != null)
                {
                    path = (string)key.GetValue("ImagePath");
                    key.Close();
                }
            }

            if (path != null)
            {
                // Quotes are stripped and case ignored, so a stored "\"C:\\Svc\\a.exe\"" matches
                // c:\svc\a.exe and the result is false.
                return path.Replace("\"", "").ToLower() != servicePath.ToLower();
            }

            return false;
        }

        public string Name
        {
            get { return _name; }
            private set { _name = value; }
        }

        string _path;

        public string Path
        {
            get { return _path; }
            private set { _path = value; }
        }

        public bool IsInstalled
        {
            get
            {
                ServiceController[] services = ServiceController.GetServices();

                foreach (ServiceController service in services)
                {
                    // An exact, case-sensitive match on ServiceName.
                    if (service.ServiceName == Name)
                    {
                        return true;
                    }
                }

                return false;
            }
        }

        public bool IsRunning
        {
            get
            {
                // Checking installation first avoids querying a controller for an unknown service
                // name.
                if (IsInstalled)
                {
                    ServiceController controller = new ServiceController(Name);
                    if (controller.Status == ServiceControllerStatus.Running)
                    {
                        return true;
                    }
                    else
                    {
                        return false;
                    }
                }
                else
                {
                    return false;
                }
            }
        }

        public WindowsService(string serviceName, string servicePath)
        {
            this.Name = serviceName;
            this.Path = servicePath;
        }

        public bool Install()
        {
            // True means InstallUtil was launched and has exited; its exit code is not read.
            if (!IsInstalled && File.Exists(Path) && File.Exists(InstallUtilPath))
            {
                // The path is quoted so that spaces in it survive as one argument.
                ProcessStartInfo processInfo = new ProcessStartInfo(InstallUtilPath, '"' + Path + '"');
                processInfo.WindowStyle = ProcessWindowStyle.Hidden;

                Process process = new Process();
                process.StartInfo = processInfo;
                process.Start();
                process.WaitForExit();

                return true;
            }
            else
                return false;
        }

        public bool Uninstall()
        {
            if (IsInstalled && File.Exists(Path) && File.Exists(InstallUtilPath))
            {
                // The service is stopped before InstallUtil /u runs; Stop swallows its own errors.
                Stop();

                ProcessStartInfo processInfo = new ProcessStartInfo(InstallUtilPath, "/u " + '"' + Path + '"');
                processInfo.WindowStyle = ProcessWindowStyle.Hidden;

                Process process = new Process();
                process.StartInfo = processInfo;
                process.Start();
                process.WaitForExit();

                return true;
            }

            else
                return false;
        }

        public bool Start()
        {
            // Returns false both when the service is not installed and when it is already running.
            if (IsInstalled && !IsRunning)
            {
                ServiceController controller = new ServiceController(Name);
                controller.Start();
                // No timeout is given, so this blocks until the service reports Running.
                controller.WaitForStatus(ServiceControllerStatus.Running);

                return true;
            }
            else
                return false;
        }

        public bool Restart(bool startIfNotRunning)
        {
            try
            {
                // Stop returns false for a stopped service without throwing, so Restart still
                // starts it. Any exception from Start makes Restart return false.
                Stop();
                if (Start())
                {
                    return true;
                }
            }
            catch
            {
            }
            return false;
        }

        public bool Stop()
        {
            try
            {
                // Any exception while stopping is caught, and the method then returns false.
                if (IsInstalled && IsRunning)
                {
                    ServiceController controller = new ServiceController(Name);
                    controller.Stop();
                    // This blocks without a timeout until the service reports Stopped.
                    controller.WaitForStatus(ServiceControllerStatus.Stopped);

                    return true;
                }
            }
            catch
            {
            }
            return false;
        }
    }
}
