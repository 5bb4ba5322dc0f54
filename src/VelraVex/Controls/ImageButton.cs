using System;
using System.Drawing;
using System.Windows.Forms;

namespace VelraVex.Controls
{
    /// <summary>
    /// A button drawn as a picture only, which swaps to a highlight picture while the mouse is
    /// over it.
    /// </summary>
    public class ImageButton : Control
    {
        private readonly System.Windows.Forms.ToolTip _toolTip = new System.Windows.Forms.ToolTip();
        private Image _image;

        public Image Image
        {
            get
            {
                return _image;
            }
            set
            {
                _image = value;
                BackgroundImage = value;
            }
        }

        public Image ImageHighlight { get; set; }

        public string ToolTip
        {
            get
            {
                return _toolTip.GetToolTip(this);
            }
            set
            {
                _toolTip.SetToolTip(this, value);
            }
        }

        public ImageButton()
        {
            // Designers give it a Transparent BackColor, which a plain Control refuses.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackgroundImageLayout = ImageLayout.Center;
        }

        protected override void OnMouseEnter(EventArgs e)
        {
            BackgroundImage = ImageHighlight;
            base.OnMouseEnter(e);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            BackgroundImage = _image;
            base.OnMouseLeave(e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                _toolTip.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
