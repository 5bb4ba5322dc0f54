// Stand-in for the Windows7.DesktopIntegration library: only the members VelraVex calls (the
// progress shown on a window's taskbar button), written over the shell's ITaskbarList3 COM
// interface.
using System;
using System.Runtime.InteropServices;

namespace Windows7.DesktopIntegration
{
    /// <summary>
    /// Call from the thread that owns the window; failures surface as COMException, and as
    /// InvalidCastException before Windows 7.
    /// </summary>
    public static class Windows7Taskbar
    {
        /// <summary>
        /// Values of the native TBPFLAG.
        /// </summary>
        public enum ThumbnailProgressState
        {
            Indeterminate = 0x1,
            Normal = 0x2
        }

        private static ITaskbarList3 taskbar;

        public static void SetProgressState(IntPtr hwnd, ThumbnailProgressState state)
        {
            Taskbar.SetProgressState(hwnd, state);
        }

        public static void SetProgressValue(IntPtr hwnd, ulong current, ulong maximum)
        {
            Taskbar.SetProgressValue(hwnd, current, maximum);
        }

        private static ITaskbarList3 Taskbar
        {
            get
            {
                if (taskbar == null)
                {
                    var list = (ITaskbarList3)new TaskbarList();
                    list.HrInit();
                    taskbar = list;
                }
                return taskbar;
            }
        }

        [ComImport, Guid("56FDF344-FD6D-11d0-958A-006097C9A090"), ClassInterface(ClassInterfaceType.None)]
        private class TaskbarList
        {
        }

        /// <summary>
        /// The vtable up to SetProgressState: ITaskbarList, then ITaskbarList2, then ITaskbarList3.
        /// </summary>
        [ComImport, Guid("ea1afb91-9e28-4b86-90e9-9e9f8a5eee6f"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
        private interface ITaskbarList3
        {
            void HrInit();
            void AddTab(IntPtr hwnd);
            void DeleteTab(IntPtr hwnd);
            void ActivateTab(IntPtr hwnd);
            void SetActiveAlt(IntPtr hwnd);

            void MarkFullscreenWindow(IntPtr hwnd, [MarshalAs(UnmanagedType.Bool)] bool fFullscreen);

            void SetProgressValue(IntPtr hwnd, ulong ullCompleted, ulong ullTotal);
            void SetProgressState(IntPtr hwnd, ThumbnailProgressState tbpFlags);
        }
    }
}
