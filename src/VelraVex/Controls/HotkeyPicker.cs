using System;
using System.Windows.Forms;
using System.Drawing;

namespace VelraVex.Controls
{
    /// <summary>
    /// A control for recording hotkeys
    /// </summary>
    public partial class HotkeyPicker : UserControl
    {
        private Timer _recordingTimer;

        private Hotkey _hotkey;

        /// <summary>
        /// Indicates that the hotkey picker is currently recording
        /// </summary>
        public bool Recording
        {
            get;
            private set;
        }

        /// <summary>
        /// The hotkey that was recorded
        /// </summary>
        public Hotkey Hotkey
        {
            get
            {
                return _hotkey;
            }
            set
            {
                // A null value leaves the displayed text as it is. A non-null one is shown in
                // bold, e.g. "Ctrl + Shift + K".
                _hotkey = value;

                if(_hotkey != null)
                {
                    txtHotkey.Font = new Font(txtHotkey.Font, FontStyle.Bold);
                    txtHotkey.Text = (_hotkey.Ctrl ? "Ctrl + " : "") + 
                        (_hotkey.Alt ? "Alt + " : "") + 
                        (_hotkey.Shift ? "Shift + " : "") + 
                        _hotkey.Key.ToString();
                }
            }
        }

        /// <summary>
        /// A string to display as an error state next to the textbox
        /// </summary>
        public string Error
        {
            get
            {
                return this.txtHotkey.Error;
            }
            set
            {
                this.txtHotkey.Error = value;
            }
        }

        /// <summary>
        /// This is the container of the textbox that the error message should sit inside of if displayed
        /// </summary>
        public string ErrorContainerName
        {
            get
            {
                return this.txtHotkey.ErrorContainerName;
            }
            set
            {
                this.txtHotkey.ErrorContainerName = value;
            }
        }

        private readonly Color buttonForeColorHighlight = Color.FromArgb(51, 51, 51);
        /// <summary>
        /// Idle colour of the record panel, matching its designer BackColor. Hover and focus use
        /// Color.Red instead.
        /// </summary>
        private readonly Color defaultRecordColor = Color.FromArgb(203, 0, 0);

        /// <summary>
        /// Default initialization
        /// </summary>
        public HotkeyPicker()
        {
            InitializeComponent();

            cmdRecord.GotFocus += new EventHandler(cmdRecord_GotFocus);
            cmdRecord.LostFocus += new EventHandler(cmdRecord_LostFocus);

            _recordingTimer = new Timer(components);
            // Always running, but ticks do nothing unless Recording. This gives a one-second blink
            // while recording. Held in components, so disposing the control stops and releases it.
            _recordingTimer.Interval = 1000;
            _recordingTimer.Tick += new EventHandler(recordingTimer_Tick);
            _recordingTimer.Enabled = true;
        }

        /// <summary>
        /// Happens when the control first loads
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void HotkeyPicker_Load(object sender, EventArgs e)
        {
            // FindForm returns a form only once the control sits on one, so the form hooks are
            // added here. KeyPreview lets the form see keys first, whichever control has focus.
            this.FindForm().KeyPreview = true;
            this.FindForm().KeyDown += new KeyEventHandler(form_KeyDown);
            this.FindForm().KeyUp += new KeyEventHandler(form_KeyUp);
        }

        /// <summary>
        /// Listens for the key press and will watch for the punched in hotkey
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void form_KeyDown(object sender, KeyEventArgs e)
        {
            if(Recording)
            {
                // Return is passed over so it is not recorded as an invalid key.
                if(e.KeyCode != Keys.Return)
                {
                    string keyname;
                    // Keys values for D0-D9 and A-Z equal the character codes of '0'-'9' and
                    // 'A'-'Z', so the cast yields the character. Keys.K is 75, giving "K".
                    if( (e.KeyCode >= Keys.D0 && e.KeyCode <= Keys.D9) || 
                        (e.KeyCode >= Keys.A && e.KeyCode <= Keys.Z ))
                    {
                        keyname = ((char)e.KeyCode).ToString();
                        // Recording stops before anything else, so the key's own KeyUp, routed
                        // back here, is ignored.
                        StopRecording();
                        txtHotkey.Font = new Font(txtHotkey.Font, FontStyle.Bold);

                        Hotkey = new Hotkey(e);
                        System.Media.SystemSounds.Beep.Play();
                    }
                    else if(e.KeyCode == Keys.ShiftKey || e.KeyCode == Keys.ControlKey || e.KeyCode == Keys.Menu)
                    {
                        // A modifier on its own keeps recording and shows the modifiers held so
                        // far, e.g. "Ctrl + Alt + ".
                        keyname = " ";
                    }
                    else
                    {
                        // Any other key ends recording with no hotkey and plays the error sound. It is
                        // kept from the focused record button, which would take Space as a click and
                        // start recording again.
                        keyname = "Invalid Key";
                        e.Handled = true;
                        StopRecording();
                        txtHotkey.Font = new Font(txtHotkey.Font, FontStyle.Bold);
                        Hotkey = null;
                        System.Media.SystemSounds.Hand.Play();
                    }

                    // Rewrites the text the Hotkey setter just set, using the event's modifiers
                    // and keyname.
                    txtHotkey.Text = (e.Control ? "Ctrl + " : "") + 
                        (e.Alt ? "Alt + " : "") + 
                        (e.Shift ? "Shift + " : "") + 
                        keyname;
                }
            }
        }

        /// <summary>
        /// Listens for the key up and will watch for the punched in hotkey
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void form_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp reports the modifiers left after the release. Letting go of Ctrl while
            // recording therefore drops "Ctrl + " from the text.
            form_KeyDown(sender, e);
        }

        /// <summary>
        /// Happens by a timer to simulate the flashing of the record button when it's recording
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void recordingTimer_Tick(object sender, EventArgs e)
        {
            if(Recording)
            {
                // Alternates red and grey on each tick.
                if(pnlRecord.BackColor == Color.Red)
                {
                    pnlRecord.BackColor = Color.Gray;
                    lblText.ForeColor = this.buttonForeColorHighlight;
                }
                else
                {
                    pnlRecord.BackColor = Color.Red;
                    lblText.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// Happens when the text of the record button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblText_Click(object sender, EventArgs e)
        {
            // lblText covers cmdRecord, so its clicks are passed to the button to toggle
            // recording.
            cmdRecord.PerformClick();
        }

        /// <summary>
        /// Happens whenthe textbox is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtHotkey_Click(object sender, EventArgs e)
        {
            // Clicking the read-only text box also toggles recording.
            cmdRecord.PerformClick();
        }

        /// <summary>
        /// Happens when the record button is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdRecord_Click(object sender, EventArgs e)
        {
            cmdRecord.Focus();
            if(!Recording)
            {
                // Starting clears any earlier hotkey and error. Hotkey = null leaves the text,
                // which is then replaced by the prompt in regular weight.
                Recording = true;
                Hotkey = null;
                Error = "";
                txtHotkey.Font = new Font(txtHotkey.Font, FontStyle.Regular);
                txtHotkey.Text = "press the desired hotkey";
                toolTip.SetToolTip(lblText, "stop recording");
                // Shows the first blink state at once instead of after a second. The handler
                // ignores its arguments.
                recordingTimer_Tick(null, null);
            }
            else
            {
                StopRecording();
                // Emptying the text brings back the text box's watermark. Hotkey stays null
                // because it was cleared on start.
                txtHotkey.Text = "";
            }
        }

        /// <summary>
        /// Happens when the button takes on focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdRecord_GotFocus(object sender, EventArgs e)
        {
            // Hover and focus colours apply only when not recording, so they don't interfere with
            // the blink.
            if(!Recording)
            {
                pnlRecord.BackColor = Color.Red;
                lblText.ForeColor = this.buttonForeColorHighlight;
            }
        }

        /// <summary>
        /// Happens when the button loses focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdRecord_LostFocus(object sender, EventArgs e)
        {
            if(!Recording)
            {
                pnlRecord.BackColor = this.defaultRecordColor;
                lblText.ForeColor = this.ForeColor;
            }
        }

        /// <summary>
        /// Happens when the mouse goes over the button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblText_MouseEnter(object sender, EventArgs e)
        {
            if(!Recording)
            {
                if(!cmdRecord.Focused)
                {
                    pnlRecord.BackColor = Color.Red;
                    lblText.ForeColor = this.buttonForeColorHighlight;

                }
            }
        }        

        /// <summary>
        /// Happens when the mouse goes out of the button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblText_MouseLeave(object sender, EventArgs e)
        {
            if(!Recording)
            {
                if(!cmdRecord.Focused)
                {
                    pnlRecord.BackColor = this.defaultRecordColor;
                    lblText.ForeColor = this.ForeColor;
                }
            }
        }

        /// <summary>
        /// Happens when the mouse is clicked on the button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblText_MouseDown(object sender, MouseEventArgs e)
        {
            // Pressed look: a darker panel and text one pixel lower. lblText_MouseUp reverses
            // both.
            pnlRecord.BackColor = Color.DarkRed;
            lblText.Padding = new Padding(lblText.Padding.Left, lblText.Padding.Top + 1, lblText.Padding.Right, lblText.Padding.Bottom);
        }

        /// <summary>
        /// Happens when the mouse comes up on the button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void lblText_MouseUp(object sender, MouseEventArgs e)
        {
            pnlRecord.BackColor = Color.Red;
            lblText.Padding = new Padding(lblText.Padding.Left, lblText.Padding.Top - 1, lblText.Padding.Right, lblText.Padding.Bottom);
        }

        /// <summary>
        /// Stop recording input hotkeys
        /// </summary>
        public void StopRecording()
        {
            // Cleared first so the focus and hover handlers apply again. The panel is left in its
            // highlighted red because focus returns to cmdRecord.
            Recording = false;
            toolTip.SetToolTip(lblText, "start recording");
            pnlRecord.BackColor = Color.Red;
            lblText.ForeColor = this.buttonForeColorHighlight;
            cmdRecord.Focus();
        }
    }
}
