using System;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;
using System.Drawing;

namespace VelraVex.Controls
{
    /// <summary>
    /// A pill shaped button for UI use
    /// </summary>
    public partial class flButton : UserControl
    {
        /// <summary>
        /// Text colour while the button is hovered or focused. The idle colour is the control's
        /// ForeColor.
        /// </summary>
        private readonly Color buttonForeColorHighlight = Color.FromArgb(51, 51, 51);

        /// <summary>
        /// The text you see inside the button
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                // The caption is drawn by lblText, which lies on top of cmdMain in pnlMiddle.
                // cmdMain underneath still takes focus and keyboard clicks.
                return lblText.Text;
            }
            set
            {
                lblText.Text = value;
            }
        }

        /// <summary>
        /// Whether the button is clickable or not
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public new bool Enabled
        {
            get
            {
                return cmdMain.Enabled;
            }
            set
            {
                // Only the inner button is disabled. This control stays enabled and still gets
                // mouse events, so each handler checks cmdMain.Enabled itself. Enabling always
                // resets the text to DimGray, even under the mouse.
                cmdMain.Enabled = value;
                if(cmdMain.Enabled)
                {
                    lblText.ForeColor = System.Drawing.Color.DimGray;
                }
                else
                {
                    lblText.ForeColor = System.Drawing.Color.DarkGray;
                }                
            }
        }

        /// <summary>
        /// Gets the native button control
        /// </summary>
        public Button Button
        {
            get
            {
                return cmdMain;
            }
        }

        /// <summary>
        /// Perform a click on the button
        /// </summary>
        public new void PerformClick()
        {
            cmdMain.PerformClick();
        }

        /// <summary>
        /// Initializes a button control
        /// </summary>
        public flButton()
        {
            InitializeComponent();

            // The panels and the label cover the whole surface, so mouse events land on them
            // rather than on this control. Wiring all three to the same handlers, and their clicks
            // to cmdMain_Click, makes the whole pill act as one button.
            cmdMain.GotFocus += cmdMain_GotFocus;
            cmdMain.LostFocus += cmdMain_LostFocus;
            pnlLeft.MouseEnter += new EventHandler(flButton_MouseEnter);
            lblText.MouseEnter += new EventHandler(flButton_MouseEnter);
            pnlRight.MouseEnter += new EventHandler(flButton_MouseEnter);
            pnlLeft.MouseLeave += new EventHandler(flButton_MouseLeave);
            lblText.MouseLeave += new EventHandler(flButton_MouseLeave);
            pnlRight.MouseLeave += new EventHandler(flButton_MouseLeave);
            pnlLeft.MouseDown += new MouseEventHandler(flButton_MouseDown);
            lblText.MouseDown += new MouseEventHandler(flButton_MouseDown);
            pnlRight.MouseDown += new MouseEventHandler(flButton_MouseDown);
            pnlLeft.MouseUp += new MouseEventHandler(flButton_MouseUp);
            lblText.MouseUp += new MouseEventHandler(flButton_MouseUp);
            pnlRight.MouseUp += new MouseEventHandler(flButton_MouseUp);
            pnlLeft.Click += cmdMain_Click;
            lblText.Click += cmdMain_Click;
            pnlRight.Click += cmdMain_Click;
        }

        /// <summary>
        /// Happens when the mouse goes over the button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flButton_MouseEnter(object sender, EventArgs e)
        {
            if(cmdMain.Enabled)
            {
                // While focused, the text is already highlighted, so hovering changes nothing.
                if(!cmdMain.Focused)
                {
                    lblText.ForeColor = this.buttonForeColorHighlight;
                }
            }
        }        

        /// <summary>
        /// Happens when the mouse goes out of the button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flButton_MouseLeave(object sender, EventArgs e)
        {
            if(cmdMain.Enabled)
            {
                // Leaving with focus keeps the focus highlight.
                if(!cmdMain.Focused)
                {
                    lblText.ForeColor = this.ForeColor;
                }
            }
        }

        /// <summary>
        /// Happens when the mouse is clicked on the button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flButton_MouseDown(object sender, MouseEventArgs e)
        {
            if(cmdMain.Enabled)
            {
                // Press effect: the text drops one pixel, DoEvents repaints it, and it is held for
                // 80 ms before moving back. No input is handled during the pause. Left and right
                // padding are always reset to 0.
                lblText.Padding = new Padding(0, lblText.Padding.Top + 1, 0, 0);
                Application.DoEvents();
                Thread.Sleep(80);
                lblText.Padding = new Padding(0, lblText.Padding.Top - 1, 0, 0);
            }
        }

        /// <summary>
        /// Happens when the mouse comes up on the button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flButton_MouseUp(object sender, MouseEventArgs e)
        {
            if(cmdMain.Enabled)
            {

            }
        }
        
        /// <summary>
        /// Happens when the control button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdMain_Click(object sender, EventArgs e)
        {
            if(cmdMain.Enabled)
            {
                // Focus moves to cmdMain so the focus highlight follows the click. OnClick raises
                // this control's own Click, whether the click came from the mouse, the keyboard or
                // PerformClick.
                cmdMain.Focus();
                this.OnClick(e);
            }            
        }
                
        /// <summary>
        /// Happens when the control button is focused
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdMain_GotFocus(object sender, EventArgs e)
        {
            if(cmdMain.Enabled)
            {
                lblText.ForeColor = this.buttonForeColorHighlight;        
            }
        }

        /// <summary>
        /// Happens when the control buttion loses focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdMain_LostFocus(object sender, EventArgs e)
        {
            if(cmdMain.Enabled)
            {
                lblText.ForeColor = this.ForeColor;
            }
        }
    }
} 
