/*
 * Implements the settings and monitoring behaviour of MoCoControl for the location, default,
 * maintenance, override, wind, wind direction, dawn, dusk, glare, illumination and sun fields, and
 * sets the temperature captions. Most input fields share one wiring: Enter puts
 * hClass.DescribeText for the field's VAR_NAME into txbInfoNode, and Leave passes that VAR_NAME
 * and the textbox to hClass.CheckInput (CheckInputFormat for the two global-radiation thresholds).
 * Return in KeyDown calls the Leave handler directly, and Validating passes the pair to
 * ChangeBackColor. In the WinForms focus sequence Leave fires before Validating, so the check runs
 * before the colour update, while Return runs only the check. The slat angle/step boxes and the
 * screen length/depth boxes are kept mutually exclusive by their TextChanged handlers, which also
 * switch the picture in pictureBox4.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


namespace Sydera.MoCoPluginV2
{
    public partial class MoCoControl : MoCoInterface
    {
        /// <summary>
        ///  Info Box AND Monitoring Screen - FIELD TEXT CHANGES WITH TEMPERATURE UNIT SELECTED
        /// </summary>
        public void SetTempText(TempUnit tUnit)
        {
            // Only the exact culture name "de-DE" selects the German captions. Other German
            // cultures such as "de-AT" or "de-CH", and every other culture, fall through to the
            // English branch.
            if (System.Threading.Thread.CurrentThread.CurrentUICulture.Name == "de-DE")
            {
                // Both languages set the same four labels, and only the unit suffix differs
                // between the Cel and Far cases, so a new label must be added to all four case
                // blocks.
                switch (tUnit)
                {
                    case TempUnit.Cel:
                        labOutdoorFrostTemperature.Text = "Frost Schwellwert [°C]";
                        labInTempMaxSetpoint.Text = "Innentemperatur Schwellwert [°C]";
                        labMonInTemp.Text = "Innentemperatur [°C]";
                        labMonOutTemp.Text = "Außentemperatur [°C]";
                        break;
                    case TempUnit.Far:
                        labOutdoorFrostTemperature.Text = "Frost Schwellwert [°F]";
                        labInTempMaxSetpoint.Text = "Innentemperatur Schwellwert [°F]";
                        labMonInTemp.Text = "Innentemperatur [°F]";
                        labMonOutTemp.Text = "Außentemperatur [°F]";
                        break;
                    // Any other TempUnit value leaves all four captions exactly as they were
                    // before the call.
                    default:
                        break;
                }
            }
            else
            {
                switch (tUnit)
                {
                    case TempUnit.Cel:
                        labOutdoorFrostTemperature.Text = "Frost threshold [°C]";
                        labInTempMaxSetpoint.Text = "In temp threshold [°C]";
                        labMonInTemp.Text = "Inside temperature [°C]";
                        labMonOutTemp.Text = "Outside temperature [°C]";
                        break;
                    case TempUnit.Far:
                        labOutdoorFrostTemperature.Text = "Frost threshold [°F]";
                        labInTempMaxSetpoint.Text = "In temp threshold [°F]";
                        labMonInTemp.Text = "Inside temperature [°F]";
                        labMonOutTemp.Text = "Outside temperature [°F]";
                        break;
                    // As in the German branch, an unrecognised unit changes no caption.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Any text change, including one made by code, sets _flagSettingUsed. This handler only
        /// ever sets it to true and never clears it.
        /// </summary>
        private void txbSettingOut_TextChanged(object sender, EventArgs e)
        {
            _flagSettingUsed = true;
        }

        /// <summary>
        /// Same rule for the status output box: every change sets _flagStatusUsed to true, and
        /// nothing here resets it.
        /// </summary>
        private void txbStatusOut_TextChanged(object sender, EventArgs e)
        {
            _flagStatusUsed = true;
        }

        /// <summary>
        /// Slat angle/step and screen length/depth are kept as two alternatives. Any angle text
        /// other than "0,00" resets both screen boxes to "0,0". The test is on raw text, so "0",
        /// "0.00" or an empty box also count as non-zero and clear the screen fields.
        /// </summary>
        private void txbSunMinSlatAngle_TextChanged(object sender, EventArgs e)
        {
            if (txbSunMinSlatAngle.Text != "0,00")
            {
                // Writing "0,0" can raise the screen boxes' own TextChanged handlers. They compare
                // against exactly "0,0" and so do not reset the slat boxes in turn, which stops
                // the handlers bouncing back and forth. The reset texts must stay identical to the
                // sentinels compared in the other handlers.
                txbSunScreenLength.Text = "0,0";
                txbSunScreenDepth.Text = "0,0";
            }
            // This assignment comes after the resets because the screen handlers they trigger
            // switch the picture to ScreenTracking, and assigning last leaves AngleTracking shown.
            // The picture switches even when the entered value is the zero text.
            pictureBox4.Image = Properties.Resources.AngleTracking;
        }

        /// <summary>
        /// Same rule as the slat angle: any step text other than "0,00" clears both screen fields.
        /// </summary>
        private void txbSunMinSlatStep_TextChanged(object sender, EventArgs e)
        {
            if (txbSunMinSlatStep.Text != "0,00")
            {
                txbSunScreenLength.Text = "0,0";
                txbSunScreenDepth.Text = "0,0";
            }
            pictureBox4.Image = Properties.Resources.AngleTracking;
        }

        /// <summary>
        /// Mirror of the slat handlers. Example: typing "1,5" here writes "0,00" into angle and
        /// step. Their handlers see their sentinel, skip their own reset and set AngleTracking, and
        /// then this handler sets ScreenTracking, which is the picture left showing.
        /// </summary>
        private void txbSunScreenLength_TextChanged(object sender, EventArgs e)
        {
            if (txbSunScreenLength.Text != "0,0")
            {
                txbSunMinSlatAngle.Text = "0,00";
                txbSunMinSlatStep.Text = "0,00";
            }
            // This assignment must stay after the resets for the same ordering reason as in the
            // slat handlers.
            pictureBox4.Image = Properties.Resources.ScreenTracking;
        }

        /// <summary>
        /// Same as screen length: a depth other than "0,0" sets both slat boxes to "0,00".
        /// </summary>
        private void txbSunScreenDepth_TextChanged(object sender, EventArgs e)
        {
            if (txbSunScreenDepth.Text != "0,0")
            {
                txbSunMinSlatAngle.Text = "0,00";
                txbSunMinSlatStep.Text = "0,00";
            }
            pictureBox4.Image = Properties.Resources.ScreenTracking;
        }

        /// <summary>
        /// Focus entering the box replaces whatever text the previous field left in the shared
        /// txbInfoNode box with the description for Cnt_SCPTlocation.
        /// </summary>
        private void txbLocationLabel_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_SCPTlocation);
        }
        /// <summary>
        /// Enter, Leave and Validating of one field must all name the same VAR_NAME, because each
        /// handler passes the id separately with no shared link between them.
        /// </summary>
        private void txbLocationLabel_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_SCPTlocation, txbLocationLabel);
        }
        /// <summary>
        /// Return calls the Leave handler directly, so the entry is checked without moving focus.
        /// Validating is not raised this way, so ChangeBackColor runs only once focus really
        /// leaves.
        /// </summary>
        private void txbLocationLabel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbLocationLabel_Leave(sender, e);
            }
        }
        /// <summary>
        /// Validating follows Leave in the focus sequence, so the back colour is set after
        /// CheckInput has run. The CancelEventArgs is never cancelled, so focus is always allowed
        /// to move on.
        /// </summary>
        private void txbLocationLabel_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbLocationLabel, VAR_NAME.Cnt_SCPTlocation);
        }

        /// <summary>
        /// Bypass time uses the standard wiring with Cnt_SCPTbypassTime in all four handlers.
        /// </summary>
        private void txbBypassTime_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_SCPTbypassTime);
        }
        private void txbBypassTime_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_SCPTbypassTime, txbBypassTime);
        }
        private void txbBypassTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbBypassTime_Leave(sender, e);
            }
        }
        private void txbBypassTime_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbBypassTime, VAR_NAME.Cnt_SCPTbypassTime);
        }

        /// <summary>
        /// Default setting uses Cnt_SCPTdefaultSetting throughout.
        /// </summary>
        private void txbDefaultSetting_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_SCPTdefaultSetting);
        }
        private void txbDefaultSetting_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_SCPTdefaultSetting, txbDefaultSetting);
        }
        private void txbDefaultSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbDefaultSetting_Leave(sender, e);
            }
        }
        private void txbDefaultSetting_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbDefaultSetting, VAR_NAME.Cnt_SCPTdefaultSetting);
        }

        /// <summary>
        /// Default position is wired to a UCPT id, Cnt_UCPTdefaultPos, rather than an SCPT one like
        /// the fields above.
        /// </summary>
        private void txbDefaultPosition_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTdefaultPos);
        }
        private void txbDefaultPosition_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTdefaultPos, txbDefaultPosition);
        }
        private void txbDefaultPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbDefaultPosition_Leave(sender, e);
            }
        }
        private void txbDefaultPosition_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbDefaultPosition, VAR_NAME.Cnt_UCPTdefaultPos);
        }

        /// <summary>
        /// Maintenance state position uses Cnt_nviMaintnce_UCPTmaintPos15 in all four handlers.
        /// </summary>
        private void txbMaintenanceStatePosition_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviMaintnce_UCPTmaintPos15);
        }
        private void txbMaintenanceStatePosition_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviMaintnce_UCPTmaintPos15, txbMaintenanceStatePosition);
        }
        private void txbMaintenanceStatePosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbMaintenanceStatePosition_Leave(sender, e);
            }
        }
        private void txbMaintenanceStatePosition_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbMaintenanceStatePosition, VAR_NAME.Cnt_nviMaintnce_UCPTmaintPos15);
        }

        /// <summary>
        /// Override position uses Cnt_nviOverride_UCPToverrdPos14 throughout.
        /// </summary>
        private void txbOverridePositionPos_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOverride_UCPToverrdPos14);
        }
        private void txbOverridePositionPos_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviOverride_UCPToverrdPos14, txbOverridePositionPos);
        }
        private void txbOverridePositionPos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbOverridePositionPos_Leave(sender, e);
            }
        }
        private void txbOverridePositionPos_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbOverridePositionPos, VAR_NAME.Cnt_nviOverride_UCPToverrdPos14);
        }

        /// <summary>
        /// The wind on/off delays, max receive time, wind position and speed threshold all use ids
        /// prefixed Cnt_nviWindSpeed_. The wind-direction delays further down use Cnt_nviWindDir_
        /// ids with the same suffixes, so the two groups are easy to mix up when editing.
        /// </summary>
        private void txbWindOnDelay_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindSpeed_SCPTclOnDelay);
        }
        private void txbWindOnDelay_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindSpeed_SCPTclOnDelay, txbWindOnDelay);
        }
        private void txbWindOnDelay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindOnDelay_Leave(sender, e);
            }
        }
        private void txbWindOnDelay_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbWindOnDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOnDelay);
        }

        /// <summary>
        /// Wind off delay uses Cnt_nviWindSpeed_SCPTclOffDelay, the counterpart of the on delay
        /// above.
        /// </summary>
        private void txbWindOffDelay_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindSpeed_SCPTclOffDelay);
        }
        private void txbWindOffDelay_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindSpeed_SCPTclOffDelay, txbWindOffDelay);
        }
        private void txbWindOffDelay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindOffDelay_Leave(sender, e);
            }
        }
        private void txbWindOffDelay_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbWindOffDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOffDelay);
        }

        /// <summary>
        /// Max receive time is checked against Cnt_nviWindSpeed_SCPTmaxRcvTime.
        /// </summary>
        private void txbWindMaxRecvTime_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindSpeed_SCPTmaxRcvTime);
        }
        private void txbWindMaxRecvTime_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindSpeed_SCPTmaxRcvTime, txbWindMaxRecvTime);
        }
        private void txbWindMaxRecvTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindMaxRecvTime_Leave(sender, e);
            }
        }
        private void txbWindMaxRecvTime_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbWindMaxRecvTime, VAR_NAME.Cnt_nviWindSpeed_SCPTmaxRcvTime);
        }

        /// <summary>
        /// Wind position uses Cnt_nviWindSpeed_UCPTwindPos7.
        /// </summary>
        private void txbWindPosition_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindSpeed_UCPTwindPos7);
        }
        private void txbWindPosition_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindSpeed_UCPTwindPos7, txbWindPosition);
        }
        private void txbWindPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindPosition_Leave(sender, e);
            }
        }
        private void txbWindPosition_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbWindPosition, VAR_NAME.Cnt_nviWindSpeed_UCPTwindPos7);
        }

        /// <summary>
        /// Wind-direction threshold uses Cnt_nviWindDir_UCPTwindThreshold, which is a different id
        /// from the wind speed threshold's Cnt_nviWindSpeed_UCPTwindThreshold.
        /// </summary>
        private void txbWindDirThreshold_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold);
        }
        private void txbWindDirThreshold_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold, txbWindDirThreshold);
        }
        private void txbWindDirThreshold_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindDirThreshold_Leave(sender, e);
            }
        }
        private void txbWindDirThreshold_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbWindDirThreshold, VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold);
        }

        /// <summary>
        /// Wind-direction on delay uses Cnt_nviWindDir_SCPTclOnDelay and not the wind speed delay
        /// id.
        /// </summary>
        private void txbWindDirOnDelay_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindDir_SCPTclOnDelay);
        }
        private void txbWindDirOnDelay_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindDir_SCPTclOnDelay, txbWindDirOnDelay);
        }
        private void txbWindDirOnDelay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindDirOnDelay_Leave(sender, e);
            }
        }
        private void txbWindDirOnDelay_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbWindDirOnDelay, VAR_NAME.Cnt_nviWindDir_SCPTclOnDelay);
        }

        /// <summary>
        /// Wind-direction off delay uses Cnt_nviWindDir_SCPTclOffDelay.
        /// </summary>
        private void txbWindDirOffDelay_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindDir_SCPTclOffDelay);
        }
        private void txbWindDirOffDelay_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindDir_SCPTclOffDelay, txbWindDirOffDelay);
        }
        private void txbWindDirOffDelay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindDirOffDelay_Leave(sender, e);
            }
        }
        private void txbWindDirOffDelay_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbWindDirOffDelay, VAR_NAME.Cnt_nviWindDir_SCPTclOffDelay);
        }

        /// <summary>
        /// Orientation adds two steps to the standard wiring: a drawing update on Leave and a copy
        /// into the sun facade box on Validating.
        /// </summary>
        private void txbWindOrientation_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindDir_SCPTorientation);
        }
        private void txbWindOrientation_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindDir_SCPTorientation, txbWindOrientation);
            // The box text is passed to UpdateDrawOrientation after CheckInput has run. Because
            // KeyDown reuses this handler, pressing Return also updates the drawing.
            UpdateDrawOrientation(txbWindOrientation.Text);
        }
        private void txbWindOrientation_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindOrientation_Leave(sender, e);
            }
        }
        private void txbWindOrientation_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbWindOrientation, VAR_NAME.Cnt_nviWindDir_SCPTorientation);
            // On validation the orientation text is copied into txbSunFacadeOrientation after
            // ChangeBackColor, so the sun facade field mirrors it. This copy happens only when
            // focus leaves, not on Return.
            txbSunFacadeOrientation.Text = txbWindOrientation.Text;

        }

        /// <summary>
        /// CONFIG FILE DATA TEXTBOX FIELDS:  TEXTBOX FIELDS FOR SENDING TO NODE
        /// </summary>
        private void txbWindSpeedThreshold_Enter(object sender, EventArgs e)
        {
            // Wind speed threshold uses Cnt_nviWindSpeed_UCPTwindThreshold in all four handlers.
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold);
        }

        private void txbWindSpeedThreshold_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold, txbWindSpeedThreshold);
        }
        private void txbWindSpeedThreshold_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindSpeedThreshold_Leave(sender, e);
            }
        }
        private void txbWindSpeedThreshold_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbWindSpeedThreshold, VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold);
        }


        /// <summary>
        /// Dawn position uses Cnt_nviDawn_UCPTdawnPos11.
        /// </summary>
        private void txbDawnPosition_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviDawn_UCPTdawnPos11);
        }
        private void txbDawnPosition_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviDawn_UCPTdawnPos11, txbDawnPosition);
        }
        private void txbDawnPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbDawnPosition_Leave(sender, e);
            }
        }
        private void txbDawnPosition_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbDawnPosition, VAR_NAME.Cnt_nviDawn_UCPTdawnPos11);
        }


        /// <summary>
        /// Dusk position uses Cnt_nviDusk_UCPTduskPos12.
        /// </summary>
        private void txbDuskPosition_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviDusk_UCPTduskPos12);
        }
        private void txbDuskPosition_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviDusk_UCPTduskPos12, txbDuskPosition);
        }
        private void txbDuskPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbDuskPosition_Leave(sender, e);
            }
        }
        private void txbDuskPosition_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbDuskPosition, VAR_NAME.Cnt_nviDusk_UCPTduskPos12);
        }


        /// <summary>
        /// Glare position uses Cnt_nviGlare_UCPTglarePos13.
        /// </summary>
        private void txbGlarePosition_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviGlare_UCPTglarePos13);
        }
        private void txbGlarePosition_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviGlare_UCPTglarePos13, txbGlarePosition);
        }
        private void txbGlarePosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbGlarePosition_Leave(sender, e);
            }
        }
        private void txbGlarePosition_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbGlarePosition, VAR_NAME.Cnt_nviGlare_UCPTglarePos13);
        }


        /// <summary>
        /// Illumination lux setpoint uses Cnt_nviIllumLev_SCPTluxSetpoint.
        /// </summary>
        private void txbIllumLuxSetpoint_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIllumLev_SCPTluxSetpoint);
        }
        private void txbIllumLuxSetpoint_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviIllumLev_SCPTluxSetpoint, txbIllumLuxSetpoint);
        }
        private void txbIllumLuxSetpoint_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbIllumLuxSetpoint_Leave(sender, e);
            }
        }
        private void txbIllumLuxSetpoint_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbIllumLuxSetpoint, VAR_NAME.Cnt_nviIllumLev_SCPTluxSetpoint);
        }


        /// <summary>
        /// Illumination step value uses Cnt_nviIllumLev_SCPTstepValue.
        /// </summary>
        private void txbIllumStepVal_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIllumLev_SCPTstepValue);
        }
        private void txbIllumStepVal_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviIllumLev_SCPTstepValue, txbIllumStepVal);
        }
        private void txbIllumStepVal_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbIllumStepVal_Leave(sender, e);
            }
        }
        private void txbIllumStepVal_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbIllumStepVal, VAR_NAME.Cnt_nviIllumLev_SCPTstepValue);
        }


        private void txtGlobSunOnThreshold_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOnThreshold);
        }
        /// <summary>
        /// The two global-radiation thresholds call CheckInputFormat instead of CheckInput and also
        /// pass the type name "UNVT_sun_glob_rad". Any new field of that kind needs the same extra
        /// argument.
        /// </summary>
        private void txtGlobSunOnThreshold_Leave(object sender, EventArgs e)
        {
            hClass.CheckInputFormat(VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOnThreshold, txtGlobSunOnThreshold, "UNVT_sun_glob_rad");
        }
        private void txtGlobSunOnThreshold_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtGlobSunOnThreshold_Leave(sender, e);
            }
        }
        private void txtGlobSunOnThreshold_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txtGlobSunOnThreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOnThreshold);
        }


        private void txtGlobSunOffThreshold_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOffThreshold);
        }
        /// <summary>
        /// The off threshold uses the same CheckInputFormat call and type name as the on threshold,
        /// with its own VAR_NAME.
        /// </summary>
        private void txtGlobSunOffThreshold_Leave(object sender, EventArgs e)
        {
            hClass.CheckInputFormat(VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOffThreshold, txtGlobSunOffThreshold, "UNVT_sun_glob_rad");
        }
        private void txtGlobSunOffThreshold_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtGlobSunOffThreshold_Leave(sender, e);
            }
        }
        private void txtGlobSunOffThreshold_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txtGlobSunOffThreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOffThreshold);
        }


        /// <summary>
        /// The sun on/off delays, thresholds, positions, update time and slat fields all use ids
        /// prefixed Cnt_nviSunLux_.
        /// </summary>
        private void txbSunOnDelay_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_SCPTclOnDelay);
        }
        private void txbSunOnDelay_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_SCPTclOnDelay, txbSunOnDelay);
        }
        private void txbSunOnDelay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunOnDelay_Leave(sender, e);
            }
        }
        private void txbSunOnDelay_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSunOnDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOnDelay);
        }


        /// <summary>
        /// Sun off delay uses Cnt_nviSunLux_SCPTclOffDelay.
        /// </summary>
        private void txbSunOffDelay_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_SCPTclOffDelay);
        }
        private void txbSunOffDelay_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_SCPTclOffDelay, txbSunOffDelay);
        }
        private void txbSunOffDelay_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunOffDelay_Leave(sender, e);
            }
        }
        private void txbSunOffDelay_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSunOffDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOffDelay);
        }


        /// <summary>
        /// Sun on threshold is checked with plain CheckInput, unlike the global-radiation
        /// thresholds above.
        /// </summary>
        private void txbSunOnthreshold_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPTsunOnThreshold);
        }
        private void txbSunOnthreshold_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_UCPTsunOnThreshold, txbSunOnthreshold);
        }
        private void txbSunOnthreshold_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunOnthreshold_Leave(sender, e);
            }
        }
        private void txbSunOnthreshold_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSunOnthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOnThreshold);
        }


        /// <summary>
        /// Sun off threshold uses Cnt_nviSunLux_UCPTsunOffThreshold.
        /// </summary>
        private void txbSunOffthreshold_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPTsunOffThreshold);
        }
        private void txbSunOffthreshold_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_UCPTsunOffThreshold, txbSunOffthreshold);
        }
        private void txbSunOffthreshold_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunOffthreshold_Leave(sender, e);
            }
        }
        private void txbSunOffthreshold_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSunOffthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOffThreshold);
        }


        /// <summary>
        /// Sun off position uses Cnt_nviSunLux_UCPTsunOffPos16.
        /// </summary>
        private void txbSunOffPosition_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPTsunOffPos16);
        }
        private void txbSunOffPosition_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_UCPTsunOffPos16, txbSunOffPosition);
        }
        private void txbSunOffPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunOffPosition_Leave(sender, e);
            }
        }
        private void txbSunOffPosition_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSunOffPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunOffPos16);
        }


        /// <summary>
        /// Sun position uses Cnt_nviSunLux_UCPTsunPos10.
        /// </summary>
        private void txbSunPosition_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPTsunPos10);
        }
        private void txbSunPosition_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_UCPTsunPos10, txbSunPosition);
        }
        private void txbSunPosition_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunPosition_Leave(sender, e);
            }
        }
        private void txbSunPosition_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSunPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunPos10);
        }


        /// <summary>
        /// Sun tracking update time uses Cnt_nviSunLux_UCPTsunTrackUpdate.
        /// </summary>
        private void txbSunUpdateTime_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPTsunTrackUpdate);
        }
        private void txbSunUpdateTime_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_UCPTsunTrackUpdate, txbSunUpdateTime);
        }
        private void txbSunUpdateTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunUpdateTime_Leave(sender, e);
            }
        }
        private void txbSunUpdateTime_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSunUpdateTime, VAR_NAME.Cnt_nviSunLux_UCPTsunTrackUpdate);
        }

        /// <summary>
        /// This box is also watched by txbSunMinSlatAngle_TextChanged, so the screen fields have
        /// already been cleared while typing, before this Leave check runs.
        /// </summary>
        private void txbSunMinSlatAngle_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPTminSlatAngle);
        }
        private void txbSunMinSlatAngle_Leave(object sender, EventArgs e)
        {
            // The check sees whatever text the box holds at that moment, which a screen-field edit
            // may have reset to "0,00".
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_UCPTminSlatAngle, txbSunMinSlatAngle);
        }
        private void txbSunMinSlatAngle_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunMinSlatAngle_Leave(sender, e);
            }
        }
        private void txbSunMinSlatAngle_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSunMinSlatAngle, VAR_NAME.Cnt_nviSunLux_UCPTminSlatAngle);
        }


        /// <summary>
        /// Slat step shares the TextChanged exclusion with the slat angle, and its description
        /// comes from Cnt_nviSunLux_UCPTminSlatStep.
        /// </summary>
        private void txbSunMinSlatStep_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPTminSlatStep);
        }
        private void txbSunMinSlatStep_Leave(object sender, EventArgs e)
        {
            // The slat step is checked with plain CheckInput, like the slat angle.
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_UCPTminSlatStep, txbSunMinSlatStep);
        }
        /// <summary>
        /// As with the other fields, Return runs the check through the Leave handler without moving
        /// focus.
        /// </summary>
        private void txbSunMinSlatStep_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunMinSlatStep_Leave(sender, e);
            }
        }
    }
}
