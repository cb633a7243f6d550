/*
 * Shows one meter's health as a status word plus one lit lamp out of three, and shows a tag name
 * decoded from packed ASCII words. UpdateDisplays turns a state vector into that status. The Load
 * handler and the two toggle handlers decide which toggle button and "Meter N Shown" marker
 * appear, and they write the chosen meter to myMainScreen3G.METER_NUMBER_SELECTED. UpdateDisplays
 * reads that same field, so a toggle click changes which state vector is used the next time it
 * runs. All meter data and the selection live on myMainScreen3G, not on this form.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace AlroLix
{
    public partial class ChartsAndGraphs : Form
    {
        /// <summary>
        /// Status is decided by exact equality, not by bit tests. A value of 0 or 0x4000 gives
        /// NORMAL with the green lamp. A value of 0x4 gives ALERT with the orange lamp. Any other
        /// value gives FAIL with the red lamp. For example, 0x4004 matches neither 0x4000 nor 0x4
        /// and so shows FAIL. Each branch sets all three picture boxes, so exactly one lamp shows
        /// colour and the other two show the gray transparent image.
        /// </summary>
        private void UpdateDisplays()
        {
            // Only a meter count of exactly 2 uses the per-meter vectors METER1_STATE_VECTOR or
            // METER2_STATE_VECTOR. Any other count uses the combined METER_STATE_VECTOR. With two
            // meters, the status only changes when there are four paths and the selection is 0 or
            // 1. In every other case the label and lamps keep whatever they showed before.
            if(myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                if(myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    if(myMainScreen3G.METER_NUMBER_SELECTED == 0) //Meter 1
                    {
                        if((myMainScreen3G.MeterData.METER1_STATE_VECTOR == 0) || (myMainScreen3G.MeterData.METER1_STATE_VECTOR == 0x4000))
                        {
                            StatusLabel.Text = "NORMAL";
                            pbNormal.Image = Properties.Resources.GreenStatusSmall;
                            pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                            pbFail.Image = Properties.Resources.GrayStatusTransparentSmall;
                        }
                        else if(myMainScreen3G.MeterData.METER1_STATE_VECTOR == 0x4)
                        {
                            StatusLabel.Text = "ALERT";
                            pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                            pbMaintenance.Image = Properties.Resources.OrangeStatusSmall;
                            pbFail.Image = Properties.Resources.GrayStatusTransparentSmall;
                        }
                        else if((myMainScreen3G.MeterData.METER1_STATE_VECTOR != 0x0) &&
                                (myMainScreen3G.MeterData.METER1_STATE_VECTOR != 0x4) &&
                                (myMainScreen3G.MeterData.METER1_STATE_VECTOR != 0x4000))
                        {
                            // Any value other than 0, 0x4 and 0x4000 lands here, for example 0x1
                            // or 0x4004. The trailing else below shows the same FAIL state.
                            StatusLabel.Text = "FAIL";
                            pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                            pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                            pbFail.Image = Properties.Resources.RedStatusSmall;
                        }
                        else
                        {
                            StatusLabel.Text = "FAIL";
                            pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                            pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                            pbFail.Image = Properties.Resources.RedStatusSmall;
                        }
                    }
                    else if(myMainScreen3G.METER_NUMBER_SELECTED == 1) //Meter 2
                    {
                        if ((myMainScreen3G.MeterData.METER2_STATE_VECTOR == 0) || (myMainScreen3G.MeterData.METER2_STATE_VECTOR == 0x4000))
                        {
                            StatusLabel.Text = "NORMAL";
                            pbNormal.Image = Properties.Resources.GreenStatusSmall;
                            pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                            pbFail.Image = Properties.Resources.GrayStatusTransparentSmall;
                        }
                        else if (myMainScreen3G.MeterData.METER2_STATE_VECTOR == 0x4)
                        {
                            StatusLabel.Text = "ALERT";
                            pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                            pbMaintenance.Image = Properties.Resources.OrangeStatusSmall;
                            pbFail.Image = Properties.Resources.GrayStatusTransparentSmall;
                        }
                        else if ((myMainScreen3G.MeterData.METER2_STATE_VECTOR != 0x0) &&
                                (myMainScreen3G.MeterData.METER2_STATE_VECTOR != 0x4) &&
                                (myMainScreen3G.MeterData.METER2_STATE_VECTOR != 0x4000))
                        {
                            StatusLabel.Text = "FAIL";
                            pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                            pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                            pbFail.Image = Properties.Resources.RedStatusSmall;
                        }
                        else
                        {
                            StatusLabel.Text = "FAIL";
                            pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                            pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                            pbFail.Image = Properties.Resources.RedStatusSmall;
                        }
                    }
                }

            }
            else
            {
                // This path covers every meter count other than 2, including 0 and 1. The rules
                // are the same as in the per-meter branches, applied to the combined vector.
                if ((myMainScreen3G.MeterData.METER_STATE_VECTOR == 0) || (myMainScreen3G.MeterData.METER_STATE_VECTOR == 0x4000))
                {
                    StatusLabel.Text = "NORMAL";
                    pbNormal.Image = Properties.Resources.GreenStatusSmall;
                    pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                    pbFail.Image = Properties.Resources.GrayStatusTransparentSmall;
                }
                else if (myMainScreen3G.MeterData.METER_STATE_VECTOR == 0x4)
                {
                    StatusLabel.Text = "ALERT";
                    pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                    pbMaintenance.Image = Properties.Resources.OrangeStatusSmall;
                    pbFail.Image = Properties.Resources.GrayStatusTransparentSmall;
                }
                else if ((myMainScreen3G.MeterData.METER_STATE_VECTOR != 0x0) &&
                        (myMainScreen3G.MeterData.METER_STATE_VECTOR != 0x4) &&
                        (myMainScreen3G.MeterData.METER_STATE_VECTOR != 0x4000))
                {
                    StatusLabel.Text = "FAIL";
                    pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                    pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                    pbFail.Image = Properties.Resources.RedStatusSmall;
                }
                else
                {
                    StatusLabel.Text = "FAIL";
                    pbNormal.Image = Properties.Resources.GrayStatusTransparentSmall;
                    pbMaintenance.Image = Properties.Resources.GrayStatusTransparentSmall;
                    pbFail.Image = Properties.Resources.RedStatusSmall;
                }
            }

            // Each of the 12 words packs two ASCII characters, high byte first. A word of 0x4142
            // adds "A" then "B". The result is always 24 characters long, and padding bytes such
            // as NUL are kept, not trimmed. METER_TAG_NUMBER_ASCII_TEXT must hold at least 12
            // entries, or the loop throws an index exception. The tag is read from the same field
            // whichever meter is selected.
            string TagString = "";

            for (int i = 0; i < 12; i++)
            {
                TagString += Convert.ToString((char)(((myMainScreen3G.MeterData.METER_TAG_NUMBER_ASCII_TEXT[i] & 0xFF00)) >> 8));
                TagString += Convert.ToString((char)((myMainScreen3G.MeterData.METER_TAG_NUMBER_ASCII_TEXT[i] & 0xFF)));
            }

            MeterName.Text = (TagString);
        }

        /// <summary>
        /// Sets up the toggle controls once, when the form loads. Here any selection other than 0
        /// counts as meter 2, while UpdateDisplays needs exactly 1. With two meters but a path
        /// count other than 4, no control is touched, so the buttons and marker keep their designer
        /// settings.
        /// </summary>
        private void ChartsAndGraphs_Load(object sender, EventArgs e)
        {
            if (myMainScreen3G.ReadPointByCBMNameNUM_METERS == 2)
            {
                //Show/Hide correct toggle button and mark which meter is currently shown.
                if (myMainScreen3G.MeterData.METER_NUMBER_OF_PATHS == 4)
                {
                    if (myMainScreen3G.METER_NUMBER_SELECTED == 0) //Meter 1
                    {
                        // Only the button for the meter not being shown is visible, so a click
                        // always switches to the other meter.
                        btnToggleMeter2.Visible = true;
                        btnToggleMeter1.Visible = false;

                        pnlCurrentMeter.Top = 50;
                        pnlCurrentMeter.Visible = true;
                        lblCurrentMeter.Text = "Meter 1 Shown";
                        lblCurrentMeter.Visible = true;
                    }
                    else //Meter 2
                    {
                        btnToggleMeter2.Visible = false;
                        btnToggleMeter1.Visible = true;

                        pnlCurrentMeter.Top = 50;
                        pnlCurrentMeter.Visible = true;
                        lblCurrentMeter.Text = "Meter 2 Shown";
                        lblCurrentMeter.Visible = true;
                    }

                }

            }
            else
            {
                // With any meter count other than 2 there is nothing to switch between, so both
                // buttons and the marker are hidden.
                btnToggleMeter2.Visible = false;
                btnToggleMeter1.Visible = false;
                lblCurrentMeter.Visible = false;
                pnlCurrentMeter.Visible = false;
            }

        }

        /// <summary>
        /// Stores selection 0 on myMainScreen3G and swaps the buttons and marker to match the Load
        /// handler's meter 1 layout. It does not call UpdateDisplays, so the status and lamps
        /// change only when UpdateDisplays next runs.
        /// </summary>
        private void btnToggleMeter1_Click(object sender, EventArgs e)
        {
            myMainScreen3G.METER_NUMBER_SELECTED = 0;
            btnToggleMeter2.Visible = true;
            btnToggleMeter1.Visible = false;
            pnlCurrentMeter.Top = 50;
            pnlCurrentMeter.Visible = true;
            lblCurrentMeter.Text = "Meter 1 Shown";
            lblCurrentMeter.Visible = true;
        }

        /// <summary>
        /// Mirror of the meter 1 handler. It stores selection 1, which is the exact value
        /// UpdateDisplays checks for meter 2, and then shows the button that switches back.
        /// </summary>
        private void btnToggleMeter2_Click(object sender, EventArgs e)
        {
            myMainScreen3G.METER_NUMBER_SELECTED = 1;
            btnToggleMeter2.Visible = false;
            btnToggleMeter1.Visible = true;
            pnlCurrentMeter.Top = 50;
            pnlCurrentMeter.Visible = true;
            lblCurrentMeter.Text = "Meter 2 Shown";
            lblCurrentMeter.Visible = true;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // The null check skips the call when the components container was never created.
            // base.Dispose runs in every case, including when disposing is false, so the Form's
            // own resources are still released.
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }
    }
}
