namespace User32
{
    public static class Constants
    {

        #region Windows

        public enum WindowShowStyle
        {
            ShowNoActivate = 4
        }

        public enum HWND
        {
            HWND_TOPMOST = -1,
            HWND_NOTOPMOST = -2
        }

        public enum SetWindowPosFlags : uint
        {
            SWP_NOACTIVATE = 0x0010,
            SWP_SHOWWINDOW = 0x0040
        }

        #endregion

    }
}
