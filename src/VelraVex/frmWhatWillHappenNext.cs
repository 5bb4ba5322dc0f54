/*
 * Runs a four-step intro tour, where each step is a panel named "pnl1" to "pnl4" holding a picture
 * and a caption. Next and Back call changePanel, which swaps the visible panel, moves it into
 * place and updates the counter and buttons. Skip, or Next on step 4, closes the form, and closing
 * clears the tour setting.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using VelraVex.Controls;

namespace VelraVex
{
    public partial class frmWhatWillHappenNext : Form
    {
        /// <summary>
        /// The step now on screen, from 1 to 4. It is kept in step with the panel names so lookups
        /// can build "pnl" + number.
        /// </summary>
        private Int32 _currentPanelNumber;

        public frmWhatWillHappenNext()
        {
            InitializeComponent();
            this._currentPanelNumber = 1;
            this.Size = this.MinimumSize;

            // Windows 7 gets its own step-3 image; any other version gets the Win8 one.
            pic3.Image = Common.WindowsVersion == 7 ? Properties.Resources.wwhn3Win7 : Properties.Resources.wwhn3Win8;
        }

        private void frmWhatWillHappenNext_Resize(object sender, EventArgs e)
        {
            // Pins the form to its minimum size so panels 2 to 4, which sit beyond that area, stay
            // out of view.
            this.Size = this.MinimumSize;
        }

        private void frmWhatWillHappenNext_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on any close (skip, continue or title bar), so the tour is marked done however
            // it ends.
            Properties.Settings.Default.WhatWillHappenNextTour = false;
            Properties.Settings.Default.Save();
        }

        private void cmdNext_Click(object sender, EventArgs e)
        {
            if (_currentPanelNumber == 4)
            {
                this.Close();
            }
            else
            {
                changePanel(true);
            }
        }

        private void cmdBack_Click(object sender, EventArgs e)
        {
            changePanel(false);
        }

        private void changePanel(Boolean forward)
        {
            var currentPanel = (Panel)(this.FindControl("pnl" + _currentPanelNumber.ToString()));

            // If the lookup for the computed name yields null, it wraps to pnl1 going forward or
            // pnl4 going back.
            var nextPanel = (Panel)(this.FindControl("pnl" + (_currentPanelNumber + (forward ? 1 : -1)).ToString()) ?? 
                            this.FindControl(forward ? "pnl1" : "pnl4"));
                              
            Application.DoEvents();

            using (new ScreenFader(new Rectangle(currentPanel.PointToScreen(new Point(0, 0)), currentPanel.Size), 2000))
            {
                currentPanel.Visible = false;
                nextPanel.Visible = true;
                // Puts the incoming panel in the outgoing one's slot, bringing it into the visible
                // area.
                nextPanel.Location = currentPanel.Location;

                this.BackgroundImage = Properties.Resources.whatWillHappenNext;
                this.Invalidate();
            }

            // Reads the step back from the panel name, for example "pnl3" gives 3, so a wrapped
            // lookup still leaves the counter right.
            _currentPanelNumber = Convert.ToInt32(nextPanel.Name.Replace("pnl", ""));
            lblCurrent.Text = _currentPanelNumber + " of 4";

            // Going 3 to 4 sets "continue", and going 4 to 3 restores "next".
            if (_currentPanelNumber == 1)
            {
                cmdBack.Enabled = false;
            }
            else if (_currentPanelNumber == 2)
            {
                cmdBack.Enabled = true;
            }
            else if (_currentPanelNumber == 3)
            {
                cmdNext.Text = "next";
            }
            else if (_currentPanelNumber == 4)
            {
                cmdNext.Text = "continue";
            }
        }

        private void cmdSkip_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
