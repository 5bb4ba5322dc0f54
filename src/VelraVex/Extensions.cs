using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using ProcessPrivileges;
using System.Web;
using System.Drawing;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace VelraVex
{
    public static class Extensions
    {
        #region Controls

        public static Control FindControl(this Control control, string controlName)
        {
            var matches = control.Controls.Find(controlName, true);
            if (matches.Length == 0)
                return null;
            return matches[0];
        }

        #endregion

        #region Forms

        public static void ShowOnTopWithFocus(this Form form)
        {
            // Show the form
            User32.Functions.ShowWindow(form.Handle, (int)User32.Constants.WindowShowStyle.ShowNoActivate);
            // Toggle always on top first to force it down
            User32.Functions.SetWindowPos(form.Handle.ToInt32(), (int)User32.Constants.HWND.HWND_TOPMOST, form.Left, form.Top, form.Width, form.Height, (uint)User32.Constants.SetWindowPosFlags.SWP_NOACTIVATE);
            form.Activate();
            // Toggle always on top off again
            User32.Functions.SetWindowPos(form.Handle.ToInt32(), (int)User32.Constants.HWND.HWND_NOTOPMOST, form.Left, form.Top, form.Width, form.Height, (uint)User32.Constants.SetWindowPosFlags.SWP_SHOWWINDOW);
        }

        public static bool CheckIfForegroundWindow(this Form form)
        {
            // Check if the login screen is in the foreground (or if it is active)
            if (User32.Functions.GetForegroundWindow() != form.Handle)
            {
                return false;
            }
            return true;
        }

        #endregion

        #region Structs

        public static string TrimToUsername(this Guid guid)
        {
            return guid.ToString().Substring(0, 20);
        }

        #endregion

        #region Images

        public static Bitmap Resize(this Bitmap bmp, int width, int height)
        {
            var newBitmap = new Bitmap(width, height);
            using (var g = Graphics.FromImage(newBitmap))
            {
                g.DrawImage(bmp, 0, 0, width, height);
            }
            return newBitmap;
        }

        #endregion

        #region Files and Directories

        public static void CopyTo(this DirectoryInfo sourceDirectory, string destination, bool overwrite, bool includeJunctions)
        {
            using (var privs = new PrivilegeEnabler(Process.GetCurrentProcess(), Privilege.Backup))
            {
                // Check if the source directory exists  
                if (!sourceDirectory.Exists) throw new DirectoryNotFoundException();

                DirectoryInfo destinationDirectory = new DirectoryInfo(destination);

                if (VelraVex.Utilities.JunctionPoint.Exists(sourceDirectory.FullName))
                {
                    if (includeJunctions)
                    {
                        var target = VelraVex.Utilities.JunctionPoint.GetTarget(sourceDirectory.FullName);
                        var beginningOfPath = sourceDirectory.FullName.Substring(0, sourceDirectory.FullName.LastIndexOf(destinationDirectory.FullName.Substring(2)));
                        var newTarget = target.Replace(beginningOfPath, destinationDirectory.FullName.Substring(0, 2));
                        new DirectoryInfo(newTarget).Create();
                        VelraVex.Utilities.JunctionPoint.Create(destinationDirectory.FullName, newTarget, overwrite);
                    }
                    // Otherwise we don't create this junction point. We're making a clean copy instead of a restore.
                }
                else
                {
                    // Create the destination directory 
                    if (!destinationDirectory.Exists || overwrite)
                    {
                        destinationDirectory.Create();
                        destinationDirectory.Attributes = sourceDirectory.Attributes;
                    }
                    // Get the files in the source directory and copy to the destination directory  
                    foreach (FileInfo fileInfo in sourceDirectory.GetFiles())
                    {
                        string targetFilePath = System.IO.Path.Combine(destinationDirectory.FullName, fileInfo.Name);
                        // Skip files that already exist unless overwriting
                        if (File.Exists(targetFilePath) && !overwrite)
                        {
                            continue;
                        }
                        fileInfo.CopyTo(targetFilePath, true);
                    }
                    // Recursively call CopyTo on each subdirectory  
                    foreach (DirectoryInfo directoryInfo in sourceDirectory.GetDirectories())
                    {
                        string targetDirectoryPath = System.IO.Path.Combine(destinationDirectory.FullName, directoryInfo.Name);
                        CopyTo(directoryInfo, targetDirectoryPath, overwrite, includeJunctions);
                    }
                }
            }
        }

        public static void DeleteWithJunctions(this DirectoryInfo directoryToDelete)
        {
            using (var privs = new PrivilegeEnabler(Process.GetCurrentProcess(), Privilege.Backup))
            {
                // Check if the source directory exists  
                if (!directoryToDelete.Exists) throw new DirectoryNotFoundException();

                if (VelraVex.Utilities.JunctionPoint.Exists(directoryToDelete.FullName))
                {
                    VelraVex.Utilities.JunctionPoint.Delete(directoryToDelete.FullName);
                }
                else
                {
                    // Recursively delete each subdirectory  
                    foreach (DirectoryInfo directoryInfo in directoryToDelete.GetDirectories())
                    {
                        directoryInfo.DeleteWithJunctions();
                    }

                    // Delete the files in the directory  
                    foreach (FileInfo fileInfo in directoryToDelete.GetFiles())
                    {
                        try
                        {
                            System.IO.File.SetAttributes(fileInfo.FullName, FileAttributes.Normal);
                            fileInfo.Delete();
                        }
                        catch (Exception ex)
                        {
                            throw ex;
                        }
                    }
                    System.IO.File.SetAttributes(directoryToDelete.FullName, FileAttributes.Normal);
                    directoryToDelete.Delete();
                }
            }
        }

        #endregion

        #region Network

        public static void AppendQueryParameters(this UriBuilder uriBuilder, Dictionary<string, string> parameters)
        {
            if (parameters != null)
                foreach (var parameter in parameters)
                {
                    uriBuilder.AppendQueryParameter(parameter.Key, parameter.Value);
                }
        }

        public static void AppendQueryParameter(this UriBuilder uriBuilder, string key, string value)
        {
            if (string.IsNullOrWhiteSpace(key))
                return;

            if (uriBuilder.Query != null && uriBuilder.Query.Length > 1)
            {
                uriBuilder.Query = uriBuilder.Query.Substring(1) + "&" + key + "=" + HttpUtility.UrlEncode(value);
            }
            else
            {
                uriBuilder.Query = key + "=" + HttpUtility.UrlEncode(value);
            }
        }

        #endregion

        #region Json

        public static T GetJsonValue<T>(this object obj, string valueName)
        {
            var jsonObject = (JContainer)obj;
            return jsonObject.Value<T>(valueName);
        }

        public static string ToJson<T>(this T obj)
        {
            return JsonConvert.SerializeObject(obj);
        }

        public static T FromJson<T>(this String str)
        {
            var settings = new JsonSerializerSettings();
            settings.MissingMemberHandling = MissingMemberHandling.Error;
            return JsonConvert.DeserializeObject<T>(str, settings);
        }

        #endregion


    }
}
