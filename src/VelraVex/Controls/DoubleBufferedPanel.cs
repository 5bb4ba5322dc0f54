using System.Windows.Forms;

namespace VelraVex.Controls
{
    /// <summary>
    /// A panel that paints through an off-screen buffer, so its background image and children do
    /// not flicker while it is shown, moved or faded over.
    /// </summary>
    public class DoubleBufferedPanel : Panel
    {
        public DoubleBufferedPanel()
        {
            DoubleBuffered = true;
        }
    }
}
