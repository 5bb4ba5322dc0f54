using System.Windows.Forms;

namespace VelraVex.Controls
{
    /// <summary>
    /// A placeholder for a feedback link. It is shown only when Globals.ShowFeedbackButtons or its
    /// own ForceShow is set; otherwise it stays hidden.
    /// </summary>
    public class FeedbackButton : Control
    {
        private bool _forceShow;

        public bool ForceShow
        {
            get
            {
                return _forceShow;
            }
            set
            {
                _forceShow = value;
                Visible = Globals.ShowFeedbackButtons || value;
            }
        }

        public FeedbackButton()
        {
            // Designers give it a Transparent BackColor, which a plain Control refuses.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            Visible = Globals.ShowFeedbackButtons;
        }
    }
}
