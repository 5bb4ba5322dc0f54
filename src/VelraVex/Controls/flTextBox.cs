using System;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing;

namespace VelraVex.Controls
{
    /// <summary>
    /// An enhanced textbox control
    /// </summary>
    public partial class flTextBox : UserControl
    {
        private Timer _timer;
        /// <summary>
        /// True while txtMain shows Watermark instead of the user's text. _text always holds the
        /// real value.
        /// </summary>
        private bool _watermarkOn;
        /// <summary>
        /// Set while the control writes txtMain itself, so txtMain_TextChanged ignores those
        /// writes.
        /// </summary>
        private bool _watermarkChanging;
        
        private Color _watermarkForeColor = Color.DarkGray;        
        private Color _errorColor = Color.FromArgb(203, 0, 0);

        private Label _errorLabel;

        private string _text;
        private char _passwordChar;
        private string _error;

        /// <summary>
        /// The text inside the textbox
        /// </summary>
        [Browsable(true), DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get
            {
                return _text;
            }
            set
            {
                // Writing txtMain runs txtMain_TextChanged. That switches the watermark off or
                // back on to match the new text and clears Error.
                _text = value;
                txtMain.Text = _text;
            }
        }

        /// <summary>
        /// Whether or not the textbox should display as a password textbox or a regular textbox
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public char PasswordChar
        {
            get
            {
                return _passwordChar;
            }
            set
            {
                // Kept separately because watermarkOn clears txtMain.PasswordChar so the hint
                // stays readable, and watermarkOff restores it from here.
                _passwordChar = value;
                if (!_watermarkOn)
                    txtMain.PasswordChar = value;
            }
        }

        /// <summary>
        /// Light gray text that sits inside the textbox until the typing starts
        /// </summary>
        public string Watermark
        {
            get;
            set;
        } 

        /// <summary>
        /// Whether the text is readonly or editable
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool ReadOnly
        {
            get
            {
                return txtMain.ReadOnly;
            }
            set
            {
                txtMain.ReadOnly = value;
            }
        }

        /// <summary>
        /// The font of the textbox text
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override Font Font
        {
            get
            {
                return (txtMain.Font);
            }
            set
            {
                txtMain.Font = value;
            }
        }

        /// <summary>
        /// Single or multiline textbox
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public bool Multiline
        {
            get
            {
                return txtMain.Multiline;
            }
            set
            {
                txtMain.Multiline = value;
            }
        }
        
        /// <summary>
        /// A string to display as an error state next to the textbox
        /// </summary>
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string Error
        {
            get
            {
                return _error;
            }
            set
            {
                _error = value;

                // This control's BackColor shows as a 1 px border around pnlMain (295 wide against
                // 293 at offset 1), so an error turns the border red. A whitespace-only message
                // colours the border but shows no label.
                if (!string.IsNullOrEmpty(_error))
                {
                    this.BackColor = this._errorColor;

                    if (!string.IsNullOrWhiteSpace(_error))
                    {
                        Control errorContainer;

                        if (!string.IsNullOrWhiteSpace(this.ErrorContainerName))
                        {
                            errorContainer = FindForm().FindControl(this.ErrorContainerName);
                        }
                        else
                        {
                            errorContainer = this.Parent;
                        }

                        if (_errorLabel == null)
                        {
                            _errorLabel = new Label();
                        }

                        _errorLabel.Text = _error;
                        _errorLabel.ForeColor = _errorColor;
                        _errorLabel.BackColor = Color.Transparent;
                        _errorLabel.Padding = new Padding(3, 0, 0, 0);
                        _errorLabel.AutoSize = true;                        
                        // Placed just right of this control and 7 px above its vertical middle; a
                        // height of 30 gives y 8. The position is converted through screen
                        // coordinates, so the container need not be the direct parent.
                        _errorLabel.Location = errorContainer.PointToClient(this.PointToScreen(new Point(this.Width, (this.Height/2) - 7)));

                        errorContainer.Controls.Add(_errorLabel);
                        _errorLabel.BringToFront();

                        int errorLabelRight = errorContainer.PointToScreen(new Point(_errorLabel.Right, 0)).X;
                        int errorContainerRight = errorContainer.PointToScreen(new Point(errorContainer.Width, 0)).X;

                        // When the label is too wide for the container, its width is fixed to end
                        // at the container's right edge and it gets 250 px of height so the text
                        // wraps, aligned with the top of the text box. Left is unchanged by the
                        // move because both positions use x = Width.
                        if (errorLabelRight > errorContainerRight)
                        {
                            _errorLabel.AutoSize = false;
                            _errorLabel.Width = errorContainer.Width - _errorLabel.Left;
                            _errorLabel.Height = 250;
                            _errorLabel.Location = errorContainer.PointToClient(this.PointToScreen(new Point(this.Width, 0)));
                        }
                    }
                    else if (_errorLabel != null)
                    {
                        _errorLabel.Dispose();
                        _errorLabel = null;
                    }
                }
                else
                {
                    // txtMain.ForeColor follows the watermark state. The border therefore returns
                    // to DarkGray while the hint shows and to the text colour otherwise.
                    this.BackColor = txtMain.ForeColor;

                    if (_errorLabel != null)
                    {
                        _errorLabel.Dispose();
                        _errorLabel = null;
                    }
                }
            }
        }

        /// <summary>
        /// This is the container of the textbox that the error message should sit inside of if displayed
        /// </summary>
        public string ErrorContainerName
        {
            get;
            set;
        }

        /// <summary>
        /// Initializes a textbox control
        /// </summary>
        public flTextBox()
        {
            InitializeComponent();

            // Held in components, so disposing the control stops and releases it.
            components = new Container();
            _timer = new Timer(components);
            // Drives timer_Tick, which pins the caret while the watermark shows.
            _timer.Interval = 1;
            _timer.Tick += new EventHandler(timer_Tick);
            _timer.Enabled = true;
        }

        /// <summary>
        /// Happens when the control first loads
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void flTextBox_Load(object sender, EventArgs e)
        {
            // Text assigned before loading decides whether the hint shows at start.
            if (string.IsNullOrEmpty(_text))
            {
                watermarkOn();
            }
            else
            {
                watermarkOff();
            }
        }

        /// <summary>
        /// Turns the watermark text on
        /// </summary>
        private void watermarkOn()
        {
            // The flag goes up before txtMain.Text is written and down only after, so the write is
            // not taken as user input.
            _watermarkChanging = true;
            _watermarkOn = true;
            txtMain.PasswordChar = '\0';
            txtMain.Text = Watermark;
            txtMain.ForeColor = _watermarkForeColor;
            this.BackColor = _watermarkForeColor;
            _watermarkChanging = false;
        }

        /// <summary>
        /// Turns the watermark text off
        /// </summary>
        private void watermarkOff()
        {
            _watermarkChanging = true;
            _watermarkOn = false;
            txtMain.PasswordChar = _passwordChar;
            txtMain.Text = _text;
            txtMain.ForeColor = this.ForeColor;
            this.BackColor = this.ForeColor;
            _watermarkChanging = false;
        }


        /// <summary>
        /// Happens when the textbox text changes
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMain_TextChanged(object sender, EventArgs e)
        {
            if (!_watermarkChanging)
            {
                if(_watermarkOn)
                {
                    // Text assigned through the Text property is taken as it is. Otherwise the caret
                    // is held at 0 while the hint shows, so a typed character lands in front of it,
                    // e.g. "a" followed by the hint. Removing the hint leaves just "a". An edit that
                    // leaves no whole hint at the end, such as Delete at the caret, only cut into
                    // the hint and leaves no text.
                    if (txtMain.Text != _text)
                        _text = string.IsNullOrEmpty(this.Watermark) ? txtMain.Text : (txtMain.Text.EndsWith(this.Watermark) ? txtMain.Text.Substring(0, txtMain.Text.Length - this.Watermark.Length) : "");

                    // With no text the whole hint comes back. Otherwise the caret then moves to the
                    // end of the new text.
                    if (string.IsNullOrEmpty(_text))
                    {
                        watermarkOn();
                    }
                    else
                    {
                        watermarkOff();
                        txtMain.Select(txtMain.Text.Length, 0);
                    }
                }
                else
                {
                    _text = txtMain.Text;

                    // Clearing the text brings the hint back.
                    if(string.IsNullOrEmpty(_text))
                    {
                        watermarkOn();
                    }
                }

                // Any change, typed or assigned, clears the error message.
                this.Error = "";
            }
        }

        /// <summary>
        /// Happens on a very quick internal loop used to monitor the text caret position 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timer_Tick(object sender, EventArgs e)
        {
            if (txtMain.Focused && _watermarkOn)
            {
                // Keeps the hint unselectable and the caret before it while focused.
                if (txtMain.SelectionStart != 0 || txtMain.SelectionLength != 0)
                    txtMain.Select(0, 0);
            }
        }

        /// <summary>
        /// Happens when the textbox itself received focus
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMain_Enter(object sender, EventArgs e)
        {
            if(!_watermarkOn)
            {
                // Entering selects the whole real text for replacement. With the hint showing, the
                // caret goes to the start instead.
                txtMain.SelectAll();
            }
            else
            {
                txtMain.Select(0, 0);
            }
        }

        /// <summary>
        /// Happens when the main panel is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void pnlMain_Click(object sender, EventArgs e)
        {
            //pass the click event to the textbox
            txtMain.Focus();
            this.OnClick(e);
        }

        /// <summary>
        /// Happens when the main textbox is clicked
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMain_Click(object sender, EventArgs e)
        {
            //pass the click event to the main control click event
            this.OnClick(e);
        }
    }
}
