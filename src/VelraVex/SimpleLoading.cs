using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelraVex
{
    /// <summary>
    /// A small borderless "please wait" window. Callers keep the UI thread busy while it is up, so
    /// it paints itself as soon as it is created instead of waiting for the message loop; Close or
    /// Dispose removes it.
    /// </summary>
    public class SimpleLoading : Form
    {
        public SimpleLoading(IntPtr ownerHandle, string text)
        {
            Text = text;
            FormBorderStyle = FormBorderStyle.None;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
            BackColor = Color.White;
            ForeColor = Color.DimGray;
            ClientSize = TextRenderer.MeasureText(text, Font) + new Size(60, 40);

            Control owner = Control.FromHandle(ownerHandle);
            // The tray form lives far outside every screen, so an owner no screen shows counts as
            // none.
            Rectangle area = (owner != null && SystemInformation.VirtualScreen.IntersectsWith(owner.Bounds)) ? owner.Bounds : Screen.PrimaryScreen.WorkingArea;
            Location = new Point(area.X + (area.Width - Width) / 2, area.Y + (area.Height - Height) / 2);

            Show();
            Refresh();
        }

        /// <summary>
        /// The caller's window keeps the focus, so closing this one hands nothing back.
        /// </summary>
        protected override bool ShowWithoutActivation
        {
            get
            {
                return true;
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, Color.DarkGray, ButtonBorderStyle.Solid);
            TextRenderer.DrawText(e.Graphics, Text, Font, ClientRectangle, ForeColor, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
    }
}
