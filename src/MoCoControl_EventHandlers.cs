/*
 * Keeps the sun control mode radio buttons and the sun update time consistent. Choosing fixed
 * position forces the update time to 0, choosing sun tracking lifts a 0 to 1, and each change is
 * written to the update time variable through hClass.SetValue. Each handler enables the inputs of
 * its own mode when checked and disables them when unchecked. Selecting a tab clears the node info
 * box.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPluginV2
{
    public partial class MoCoControl : MoCoInterface
    {
        private void rbtFixedPos_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtFixedPos.Checked == true)
            {
                // Enable the SunPos TextBox
                this.txbSunPosition.Enabled = true;

                // The value is written only when the text is not already 0, so checking fixed
                // position again does not send the same value a second time.
                if (this.txbSunUpdateTime.Text != "0")
                {
                    // The text is set before SetValue is called, so SetValue receives the box with
                    // its new content.
                    this.txbSunUpdateTime.Text = "0";
                    hClass.SetValue(this.txbSunUpdateTime, VAR_NAME.Cnt_nviSunLux_UCPTsunTrackUpdate);
                }

                // Hide the RayTracing Image
                this.pictureBox4.Visible = false;

                // Hide the RayTracing label
                this.label51.Visible = false;
            }
            else
            {
                // Disable the SunPos TextBox
                this.txbSunPosition.Enabled = false;
            }

        }
        private void rbtSunTracking_CheckedChanged(object sender, EventArgs e)
        {
            if (rbtSunTracking.Checked == true)
            {
                // Enable the TextBoxes for Sun Tracking
                this.txbSunUpdateTime.Enabled = true;
                this.txbSunMinSlatAngle.Enabled = true;
                this.txbSunMinSlatStep.Enabled = true;
                this.txbSunFacadeOrientation.Enabled = true;
                this.txbSunScreenLength.Enabled = true;
                this.txbSunScreenDepth.Enabled = true;

                // In these handlers 0 goes with fixed position, so tracking needs a nonzero update
                // time. The value 1 is written only when the box holds exactly "0", so any other
                // text, including empty text, is kept and not sent.
                if (this.txbSunUpdateTime.Text == "0")
                {
                    this.txbSunUpdateTime.Text = "1";
                    hClass.SetValue(this.txbSunUpdateTime, VAR_NAME.Cnt_nviSunLux_UCPTsunTrackUpdate);
                }

                // Show the RayTracing Image
                this.pictureBox4.Visible = true;

                // Show the RayTracing label
                this.label51.Visible = true;
            }
            else
            {
                // Disable the TextBoxes for Sun Tracking
                this.txbSunUpdateTime.Enabled = false;
                this.txbSunMinSlatAngle.Enabled = false;
                this.txbSunMinSlatStep.Enabled = false;
                this.txbSunFacadeOrientation.Enabled = false;
                this.txbSunScreenLength.Enabled = false;
                this.txbSunScreenDepth.Enabled = false;
            }
        }

        /// <summary>
        /// Any tab change clears the info text, so information shown for one tab does not carry
        /// over to the next.
        /// </summary>
        private void myTabControl1_Selected(object sender, TabControlEventArgs e)
        {
            this.txbInfoNode.Text = "";
        }

    }
}
