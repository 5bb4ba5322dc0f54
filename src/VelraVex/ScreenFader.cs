using System.Diagnostics;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace VelraVex
{
    /// <summary>
    /// Covers a screen area with a picture of itself, so that what changes underneath stays
    /// hidden, and fades the picture out over the duration (in milliseconds) when disposed.
    /// </summary>
    public class ScreenFader : Form
    {
        private const int WS_EX_TOPMOST = 0x8;
        private const int WS_EX_NOACTIVATE = 0x8000000;

        private readonly int _duration;

        public ScreenFader(Rectangle area, int duration)
        {
            _duration = duration;
            Bitmap picture = new Bitmap(area.Width, area.Height);
            using (Graphics graphics = Graphics.FromImage(picture))
            {
                graphics.CopyFromScreen(area.Location, Point.Empty, area.Size);
            }
            BackgroundImage = picture;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            Bounds = area;

            Show();
            Refresh();
        }

        /// <summary>
        /// The window underneath keeps the focus and its active title bar, even when the picture
        /// is clicked.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Topmost through the window style: setting the TopMost property would activate it.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams createParams = base.CreateParams;
                createParams.ExStyle |= WS_EX_TOPMOST | WS_EX_NOACTIVATE;
                return createParams;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Stopwatch watch = Stopwatch.StartNew();
                while (watch.ElapsedMilliseconds < _duration)
                {
                    Opacity = 1 - (double)watch.ElapsedMilliseconds / _duration;
                    // Also lets the window underneath paint what changed while it was covered.
                    Application.DoEvents();
                    Thread.Sleep(15);
                }
                Hide();
                BackgroundImage.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
