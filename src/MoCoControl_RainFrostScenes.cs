/*
 * Connects the sun, rain, frost, ice, indoor temperature, indoor humidity, scene and priority
 * input controls of MoCoControl to the hClass helper and to ChangeBackColor, keying each control
 * by one VAR_NAME value. Most text boxes follow one cycle: Enter writes hClass.DescribeText for
 * the key into txbInfoNode, Leave passes the key and box to hClass.CheckInput, a Return key press
 * calls the same Leave handler, and Validating passes the box and key to ChangeBackColor. The
 * priority combo boxes skip Leave and Validating, and run CheckInput and ChangeBackColor together
 * on SelectedIndexChanged. txbInfoNode is shared by every Enter handler, so it holds whatever text
 * the Enter handler that ran last wrote into it. The indoor temperature step box picks its key
 * from the MoCoDevice string, and the facade orientation box copies its text into
 * txbWindOrientation.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;


namespace Sydera.MoCoPluginV2
{
    public partial class MoCoControl : MoCoInterface
    {

        /// <summary>
        /// When focus leaves the minimum slat step box, ChangeBackColor receives the box and its
        /// Cnt_nviSunLux_UCPTminSlatStep key. Like every Validating handler in this file, it never
        /// sets e.Cancel, so focus is never held in the box, whatever text it contains.
        /// </summary>
        private void txbSunMinSlatStep_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbSunMinSlatStep, VAR_NAME.Cnt_nviSunLux_UCPTminSlatStep);
        }

        /// <summary>
        /// Enter fires when the box gains focus, so the description appears in txbInfoNode before
        /// the user types. It replaces whatever text the control entered before this one put there.
        /// </summary>
        private void txbSunFacadeOrientation_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_SCPTorientation);
        }

        /// <summary>
        /// For a single focus change, WinForms raises Leave before Validating. CheckInput for the
        /// orientation key therefore runs before ChangeBackColor, and before the text is mirrored
        /// into the wind box.
        /// </summary>
        private void txbSunFacadeOrientation_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_SCPTorientation, this.txbSunFacadeOrientation);
        }

        /// <summary>
        /// Pressing Return runs the Leave handler directly, so the entry is checked without moving
        /// focus. KeyEventArgs derives from EventArgs, so e can be passed on unchanged. The key is
        /// not marked handled, so the box still processes it as it normally would. Keys.Return and
        /// Keys.Enter are the same value.
        /// </summary>
        private void txbSunFacadeOrientation_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                // Calling the Leave handler this way does not raise Validating. Return therefore
                // runs CheckInput but not ChangeBackColor, and the colour changes only once focus
                // really leaves. At that point CheckInput runs a second time on the same text.
                this.txbSunFacadeOrientation_Leave(sender, e);
            }
        }

        /// <summary>
        /// Runs on each focus change away from the orientation box. Besides the colour step, it
        /// keeps the wind orientation box in line with the sun facade orientation.
        /// </summary>
        private void txbSunFacadeOrientation_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbSunFacadeOrientation, VAR_NAME.Cnt_nviSunLux_SCPTorientation);
            // Copies whatever text the box holds at this point, after Leave has already passed it
            // to CheckInput. For example, typing 180 and tabbing away leaves 180 in both boxes.
            // Setting Text in code does not raise txbWindOrientation's Leave or Validating, so
            // this line runs no CheckInput or ChangeBackColor for the wind box. Pressing Return
            // alone copies nothing, because it never reaches Validating.
            this.txbWindOrientation.Text = this.txbSunFacadeOrientation.Text;
        }

        /// <summary>
        /// The screen length group uses Cnt_nviSunLux_UCPTscreenLength in all four handlers.
        /// Changing the key means changing it in every handler of the group, so that the
        /// description, the check and the colour stay on one value.
        /// </summary>
        private void txbSunScreenLength_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPTscreenLength);
        }

        /// <summary>
        /// Also reached through the Return path in txbSunScreenLength_KeyDown, so CheckInput can
        /// run here more than once for unchanged text.
        /// </summary>
        private void txbSunScreenLength_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_UCPTscreenLength, this.txbSunScreenLength);
        }

        private void txbSunScreenLength_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbSunScreenLength_Leave(sender, e);
            }
        }

        /// <summary>
        /// Only the colour step runs here. Of the Validating handlers, only the orientation group
        /// copies text into another box.
        /// </summary>
        private void txbSunScreenLength_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbSunScreenLength, VAR_NAME.Cnt_nviSunLux_UCPTscreenLength);
        }

        /// <summary>
        /// The screen depth box is keyed by Cnt_nviSunLux_UCPTsunDepth, a name that differs from
        /// the box name. All four handlers of this group use that same key.
        /// </summary>
        private void txbSunScreenDepth_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPTsunDepth);
        }

        private void txbSunScreenDepth_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_UCPTsunDepth, this.txbSunScreenDepth);
        }

        /// <summary>
        /// Any key other than Return is ignored here. Tab or a mouse click moves focus instead and
        /// reaches the same CheckInput through the Leave event.
        /// </summary>
        private void txbSunScreenDepth_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbSunScreenDepth_Leave(sender, e);
            }
        }

        private void txbSunScreenDepth_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbSunScreenDepth, VAR_NAME.Cnt_nviSunLux_UCPTsunDepth);
        }

        /// <summary>
        /// The rain handlers start here: on delay, off delay, maximum receive time and position.
        /// Each passes its own Cnt_nviRain_ key to DescribeText, CheckInput and ChangeBackColor.
        /// </summary>
        private void txbRainOnDelay_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviRain_SCPTclOnDelay);
        }

        /// <summary>
        /// Tabbing out of this box runs this handler and then txbRainOnDelay_Validating, in that
        /// order. Pressing Return first and then tabbing runs CheckInput twice and ChangeBackColor
        /// once.
        /// </summary>
        private void txbRainOnDelay_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviRain_SCPTclOnDelay, this.txbRainOnDelay);
        }

        private void txbRainOnDelay_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbRainOnDelay_Leave(sender, e);
            }
        }

        /// <summary>
        /// e is not used, so leaving the box is never cancelled here. The result of the entry can
        /// only show through what ChangeBackColor does with the box.
        /// </summary>
        private void txbRainOnDelay_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbRainOnDelay, VAR_NAME.Cnt_nviRain_SCPTclOnDelay);
        }

        /// <summary>
        /// The off delay uses a separate key from the on delay, Cnt_nviRain_SCPTclOffDelay, so the
        /// two boxes are described, checked and coloured independently.
        /// </summary>
        private void txbRainOffDelay_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviRain_SCPTclOffDelay);
        }

        private void txbRainOffDelay_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviRain_SCPTclOffDelay, this.txbRainOffDelay);
        }

        private void txbRainOffDelay_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbRainOffDelay_Leave(sender, e);
            }
        }

        private void txbRainOffDelay_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbRainOffDelay, VAR_NAME.Cnt_nviRain_SCPTclOffDelay);
        }

        /// <summary>
        /// The rain maximum receive time key, Cnt_nviRain_SCPTmaxRcvTime, is a different value from
        /// the frost one, Cnt_nviFrost_SCPTmaxRcvTime, used further down.
        /// </summary>
        private void txbRainMaxReceiveTime_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviRain_SCPTmaxRcvTime);
        }

        private void txbRainMaxReceiveTime_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviRain_SCPTmaxRcvTime, this.txbRainMaxReceiveTime);
        }

        private void txbRainMaxReceiveTime_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbRainMaxReceiveTime_Leave(sender, e);
            }
        }

        private void txbRainMaxReceiveTime_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbRainMaxReceiveTime, VAR_NAME.Cnt_nviRain_SCPTmaxRcvTime);
        }

        /// <summary>
        /// The rain position box maps to Cnt_nviRain_UCPTrainPos8, and the frost position box maps
        /// to Cnt_nviFrost_UCPTfrostPos9. The trailing digit is part of each key name and has to be
        /// kept exactly as written.
        /// </summary>
        private void txbRainPosition_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviRain_UCPTrainPos8);
        }

        private void txbRainPosition_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviRain_UCPTrainPos8, this.txbRainPosition);
        }

        private void txbRainPosition_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbRainPosition_Leave(sender, e);
            }
        }

        private void txbRainPosition_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbRainPosition, VAR_NAME.Cnt_nviRain_UCPTrainPos8);
        }

        /// <summary>
        /// Ice relative humidity is keyed under the outdoor humidity group, as
        /// Cnt_nviOutdoorRH_UCPTiceRH, and not under a rain or frost key.
        /// </summary>
        private void txbIceOutdoorRelativeHumidity_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOutdoorRH_UCPTiceRH);
        }

        private void txbIceOutdoorRelativeHumidity_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviOutdoorRH_UCPTiceRH, this.txbIceOutdoorRelativeHumidity);
        }

        private void txbIceOutdoorRelativeHumidity_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbIceOutdoorRelativeHumidity_Leave(sender, e);
            }
        }

        private void txbIceOutdoorRelativeHumidity_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbIceOutdoorRelativeHumidity, VAR_NAME.Cnt_nviOutdoorRH_UCPTiceRH);
        }

        /// <summary>
        /// The frost handlers follow the rain ones, with Cnt_nviFrost_ keys for the on delay, off
        /// delay, position and maximum receive time.
        /// </summary>
        private void txbFrostOnDelay_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviFrost_SCPTclOnDelay);
        }

        private void txbFrostOnDelay_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviFrost_SCPTclOnDelay, this.txbFrostOnDelay);
        }

        private void txbFrostOnDelay_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbFrostOnDelay_Leave(sender, e);
            }
        }

        private void txbFrostOnDelay_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbFrostOnDelay, VAR_NAME.Cnt_nviFrost_SCPTclOnDelay);
        }

        private void txbFrostOffDelay_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviFrost_SCPTclOffDelay);
        }

        private void txbFrostOffDelay_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviFrost_SCPTclOffDelay, this.txbFrostOffDelay);
        }

        /// <summary>
        /// Same Return path as the other boxes: CheckInput runs for Cnt_nviFrost_SCPTclOffDelay,
        /// and the colour waits for Validating.
        /// </summary>
        private void txbFrostOffDelay_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbFrostOffDelay_Leave(sender, e);
            }
        }

        private void txbFrostOffDelay_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbFrostOffDelay, VAR_NAME.Cnt_nviFrost_SCPTclOffDelay);
        }

        /// <summary>
        /// The frost outdoor temperature is keyed under the outdoor temperature group, as
        /// Cnt_nviOutTemp_UCPTfrostTemp, not under Cnt_nviFrost_.
        /// </summary>
        private void txbFrostOutdoorTemp_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp);
        }

        private void txbFrostOutdoorTemp_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp, this.txbFrostOutdoorTemp);
        }

        private void txbFrostOutdoorTemp_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbFrostOutdoorTemp_Leave(sender, e);
            }
        }

        private void txbFrostOutdoorTemp_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbFrostOutdoorTemp, VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp);
        }

        /// <summary>
        /// Uses Cnt_nviFrost_UCPTfrostPos9 for all four steps of this box.
        /// </summary>
        private void txbFrostPosition_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviFrost_UCPTfrostPos9);
        }

        private void txbFrostPosition_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviFrost_UCPTfrostPos9, this.txbFrostPosition);
        }

        private void txbFrostPosition_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbFrostPosition_Leave(sender, e);
            }
        }

        private void txbFrostPosition_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbFrostPosition, VAR_NAME.Cnt_nviFrost_UCPTfrostPos9);
        }

        /// <summary>
        /// Frost maximum receive time: the same cycle as the rain version, but with its own frost
        /// key.
        /// </summary>
        private void txbFrostMaxReceiveTime_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviFrost_SCPTmaxRcvTime);
        }

        private void txbFrostMaxReceiveTime_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviFrost_SCPTmaxRcvTime, this.txbFrostMaxReceiveTime);
        }

        private void txbFrostMaxReceiveTime_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbFrostMaxReceiveTime_Leave(sender, e);
            }
        }

        private void txbFrostMaxReceiveTime_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbFrostMaxReceiveTime, VAR_NAME.Cnt_nviFrost_SCPTmaxRcvTime);
        }

        /// <summary>
        /// The ice rain history box is keyed under the ice reset group, as
        /// Cnt_nviIceReset_UCPTrainHistory.
        /// </summary>
        private void txbIceRainHistory_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIceReset_UCPTrainHistory);
        }

        private void txbIceRainHistory_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviIceReset_UCPTrainHistory, this.txbIceRainHistory);
        }

        private void txbIceRainHistory_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbIceRainHistory_Leave(sender, e);
            }
        }

        private void txbIceRainHistory_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbIceRainHistory, VAR_NAME.Cnt_nviIceReset_UCPTrainHistory);
        }

        /// <summary>
        /// The indoor temperature hysteresis uses Cnt_nviInTemp_SCPTonOffHysteresis. The indoor
        /// humidity box txbInRainOnOffHysteresis uses a separate hysteresis key.
        /// </summary>
        private void txbInTempOnOffHysteresis_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis);
        }

        private void txbInTempOnOffHysteresis_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis, this.txbInTempOnOffHysteresis);
        }

        private void txbInTempOnOffHysteresis_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbInTempOnOffHysteresis_Leave(sender, e);
            }
        }

        private void txbInTempOnOffHysteresis_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbInTempOnOffHysteresis, VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis);
        }

        /// <summary>
        /// This one step value box serves two keys, and MoCoDevice chooses between
        /// Cnt_nviInTemp_SCPTstepValue and its _Flag variant. Enter, Leave and Validating each
        /// repeat the same switch, so a new device string must be added to all three to keep the
        /// description, check and colour on one key.
        /// </summary>
        private void txbInTempStepVal_Enter(System.Object sender, EventArgs e)
        {
            // A C# switch on a string compares by exact ordinal equality. A null MoCoDevice, or a
            // value such as "moco_dc" in lower case, falls to default.
            switch (MoCoDevice)
            {
                // These three listed strings share the default body and do nothing, so where
                // default sits among the labels makes no difference. For example, with MoCoDevice
                // set to "MOCO_DCE", txbInfoNode keeps the text the previously entered control
                // wrote.
                case "MEM_NUL":
                case "MOCO_DCE":
                case "MOCO_DC_":
                default:
                    break;
                // Matches only the exact string "MOCO_DC". "MOCO_DC_" and "MOCO_DCE" are separate
                // labels and take the empty branch above.
                case "MOCO_DC":
                    this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTemp_SCPTstepValue);
                    break;
                // "MOCO_AC" uses the _Flag key for the description.
                case "MOCO_AC":
                    this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTemp_SCPTstepValue_Flag);
                    break;
            }
        }

        /// <summary>
        /// Uses the same device mapping as Enter. For any device other than MOCO_DC and MOCO_AC,
        /// the entry is never passed to CheckInput.
        /// </summary>
        private void txbInTempStepVal_Leave(System.Object sender, EventArgs e)
        {
            switch (MoCoDevice)
            {
                case "MEM_NUL":
                case "MOCO_DCE":
                case "MOCO_DC_":
                default:
                    break;
                case "MOCO_DC":
                    hClass.CheckInput(VAR_NAME.Cnt_nviInTemp_SCPTstepValue, this.txbInTempStepVal);
                    break;
                case "MOCO_AC":
                    hClass.CheckInput(VAR_NAME.Cnt_nviInTemp_SCPTstepValue_Flag, this.txbInTempStepVal);
                    break;
            }
        }

        /// <summary>
        /// Return reaches the switch inside the Leave handler, so the device rule applies on the
        /// Return path too.
        /// </summary>
        private void txbInTempStepVal_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbInTempStepVal_Leave(sender, e);
            }
        }

        /// <summary>
        /// For devices that match no case, ChangeBackColor is not called, so the box keeps whatever
        /// colour it already had.
        /// </summary>
        private void txbInTempStepVal_Validating(System.Object sender, CancelEventArgs e)
        {
            switch (MoCoDevice)
            {
                case "MEM_NUL":
                case "MOCO_DCE":
                case "MOCO_DC_":
                default:
                    break;
                case "MOCO_DC":
                    ChangeBackColor(this.txbInTempStepVal, VAR_NAME.Cnt_nviInTemp_SCPTstepValue);
                    break;
                case "MOCO_AC":
                    ChangeBackColor(this.txbInTempStepVal, VAR_NAME.Cnt_nviInTemp_SCPTstepValue_Flag);
                    break;
            }
        }

        /// <summary>
        /// The maximum setpoint box uses Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint in all four
        /// handlers.
        /// </summary>
        private void txbInTempMaxSetpoint_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint);
        }

        private void txbInTempMaxSetpoint_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint, this.txbInTempMaxSetpoint);
        }

        private void txbInTempMaxSetpoint_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbInTempMaxSetpoint_Leave(sender, e);
            }
        }

        private void txbInTempMaxSetpoint_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint);
        }

        /// <summary>
        /// The indoor rain offset box uses the humidity threshold key
        /// Cnt_nviIndoorRH_UCPTthresholdRH. This group and the next two all use Cnt_nviIndoorRH_
        /// keys.
        /// </summary>
        private void txbIndoorRainOffsetRH_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH);
        }

        private void txbIndoorRainOffsetRH_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH, this.txbIndoorRainOffsetRH);
        }

        private void txbIndoorRainOffsetRH_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbIndoorRainOffsetRH_Leave(sender, e);
            }
        }

        private void txbIndoorRainOffsetRH_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbIndoorRainOffsetRH, VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH);
        }

        /// <summary>
        /// The indoor humidity step value has a single key, Cnt_nviIndoorRH_SCPTstepValue, with no
        /// device switch, unlike txbInTempStepVal.
        /// </summary>
        private void txbIndoorRainStepValue_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue);
        }

        private void txbIndoorRainStepValue_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue, this.txbIndoorRainStepValue);
        }

        private void txbIndoorRainStepValue_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbIndoorRainStepValue_Leave(sender, e);
            }
        }

        private void txbIndoorRainStepValue_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbIndoorRainStepValue, VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue);
        }

        /// <summary>
        /// Uses Cnt_nviIndoorRH_SCPTonOffHysteresis, which is separate from the indoor temperature
        /// hysteresis key, although both boxes follow the same cycle.
        /// </summary>
        private void txbInRainOnOffHysteresis_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIndoorRH_SCPTonOffHysteresis);
        }

        private void txbInRainOnOffHysteresis_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviIndoorRH_SCPTonOffHysteresis, this.txbInRainOnOffHysteresis);
        }

        private void txbInRainOnOffHysteresis_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbInRainOnOffHysteresis_Leave(sender, e);
            }
        }

        private void txbInRainOnOffHysteresis_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbInRainOnOffHysteresis, VAR_NAME.Cnt_nviIndoorRH_SCPTonOffHysteresis);
        }

        /// <summary>
        /// The six scene boxes map to keys with an offset. txbScene0 uses
        /// Cnt_nviScene_UCPTlocalIP1, and txbSceneN for N from 1 to 5 uses
        /// Cnt_nviScene_UCPTscenePos(N+1); for example, txbScene3 uses scenePos4. A new scene box
        /// has to follow the same offset.
        /// </summary>
        private void txbScene0_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTlocalIP1);
        }

        private void txbScene0_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTlocalIP1, this.txbScene0);
        }

        private void txbScene0_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbScene0_Leave(sender, e);
            }
        }

        private void txbScene0_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbScene0, VAR_NAME.Cnt_nviScene_UCPTlocalIP1);
        }

        /// <summary>
        /// txbScene1 maps to Cnt_nviScene_UCPTscenePos2.
        /// </summary>
        private void txbScene1_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTscenePos2);
        }

        private void txbScene1_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTscenePos2, this.txbScene1);
        }

        private void txbScene1_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbScene1_Leave(sender, e);
            }
        }

        private void txbScene1_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbScene1, VAR_NAME.Cnt_nviScene_UCPTscenePos2);
        }

        /// <summary>
        /// txbScene2 maps to Cnt_nviScene_UCPTscenePos3.
        /// </summary>
        private void txbScene2_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTscenePos3);
        }

        private void txbScene2_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTscenePos3, this.txbScene2);
        }

        private void txbScene2_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbScene2_Leave(sender, e);
            }
        }

        private void txbScene2_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbScene2, VAR_NAME.Cnt_nviScene_UCPTscenePos3);
        }

        private void txbScene3_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTscenePos4);
        }

        private void txbScene3_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTscenePos4, this.txbScene3);
        }

        private void txbScene3_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbScene3_Leave(sender, e);
            }
        }

        private void txbScene3_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbScene3, VAR_NAME.Cnt_nviScene_UCPTscenePos4);
        }

        /// <summary>
        /// txbScene4 maps to Cnt_nviScene_UCPTscenePos5.
        /// </summary>
        private void txbScene4_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTscenePos5);
        }

        private void txbScene4_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTscenePos5, this.txbScene4);
        }

        private void txbScene4_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbScene4_Leave(sender, e);
            }
        }

        private void txbScene4_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbScene4, VAR_NAME.Cnt_nviScene_UCPTscenePos5);
        }

        /// <summary>
        /// txbScene5 maps to Cnt_nviScene_UCPTscenePos6, the last scene key in this group.
        /// </summary>
        private void txbScene5_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene_UCPTscenePos6);
        }

        private void txbScene5_Leave(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene_UCPTscenePos6, this.txbScene5);
        }

        private void txbScene5_KeyDown(System.Object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                this.txbScene5_Leave(sender, e);
            }
        }

        private void txbScene5_Validating(System.Object sender, CancelEventArgs e)
        {
            ChangeBackColor(this.txbScene5, VAR_NAME.Cnt_nviScene_UCPTscenePos6);
        }

        /// <summary>
        /// The priority combo boxes have no Leave, KeyDown or Validating handlers here: Enter shows
        /// the description, and SelectedIndexChanged does both the check and the colour.
        /// cobPriorityN uses Cnt_UCPTnvPriority with N written as two digits; for example,
        /// cobPriority7 uses Cnt_UCPTnvPriority07 and cobPriority10 uses Cnt_UCPTnvPriority10.
        /// </summary>
        private void cobPriority0_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority00);
        }

        /// <summary>
        /// SelectedIndexChanged also fires when SelectedIndex is set in code, so filling in a value
        /// programmatically runs CheckInput and ChangeBackColor as well.
        /// </summary>
        private void cobPriority0_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            // CheckInput runs before ChangeBackColor, the same order that Leave and Validating
            // produce for a text box.
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority00, this.cobPriority0);
            ChangeBackColor(this.cobPriority0, VAR_NAME.Cnt_UCPTnvPriority00);
        }

        private void cobPriority1_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority01);
        }

        private void cobPriority1_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority01, this.cobPriority1);
            ChangeBackColor(this.cobPriority1, VAR_NAME.Cnt_UCPTnvPriority01);
        }

        private void cobPriority2_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority02);
        }

        private void cobPriority2_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority02, this.cobPriority2);
            ChangeBackColor(this.cobPriority2, VAR_NAME.Cnt_UCPTnvPriority02);
        }

        private void cobPriority3_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority03);
        }

        private void cobPriority3_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority03, this.cobPriority3);
            ChangeBackColor(this.cobPriority3, VAR_NAME.Cnt_UCPTnvPriority03);
        }

        private void cobPriority4_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority04);
        }

        /// <summary>
        /// Each new selection in cobPriority4 is passed to CheckInput and then to ChangeBackColor,
        /// with the key Cnt_UCPTnvPriority04.
        /// </summary>
        private void cobPriority4_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority04, this.cobPriority4);
            ChangeBackColor(this.cobPriority4, VAR_NAME.Cnt_UCPTnvPriority04);
        }

        private void cobPriority5_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority05);
        }

        private void cobPriority5_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority05, this.cobPriority5);
            ChangeBackColor(this.cobPriority5, VAR_NAME.Cnt_UCPTnvPriority05);
        }

        private void cobPriority6_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority06);
        }

        private void cobPriority6_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority06, this.cobPriority6);
            ChangeBackColor(this.cobPriority6, VAR_NAME.Cnt_UCPTnvPriority06);
        }

        private void cobPriority7_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority07);
        }

        private void cobPriority7_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority07, this.cobPriority7);
            ChangeBackColor(this.cobPriority7, VAR_NAME.Cnt_UCPTnvPriority07);
        }

        private void cobPriority8_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority08);
        }

        private void cobPriority8_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority08, this.cobPriority8);
            ChangeBackColor(this.cobPriority8, VAR_NAME.Cnt_UCPTnvPriority08);
        }

        private void cobPriority9_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority09);
        }

        private void cobPriority9_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority09, this.cobPriority9);
            ChangeBackColor(this.cobPriority9, VAR_NAME.Cnt_UCPTnvPriority09);
        }

        private void cobPriority10_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority10);
        }

        /// <summary>
        /// From index 10 on, the key suffix is the plain two-digit number, with no leading zero
        /// added.
        /// </summary>
        private void cobPriority10_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority10, this.cobPriority10);
            ChangeBackColor(this.cobPriority10, VAR_NAME.Cnt_UCPTnvPriority10);
        }

        private void cobPriority11_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority11);
        }

        private void cobPriority11_SelectedIndexChanged(System.Object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority11, this.cobPriority11);
            ChangeBackColor(this.cobPriority11, VAR_NAME.Cnt_UCPTnvPriority11);
        }

        /// <summary>
        /// Shows the description for Cnt_UCPTnvPriority12 when the thirteenth priority combo box,
        /// counting from cobPriority0, gains focus.
        /// </summary>
        private void cobPriority12_Enter(System.Object sender, EventArgs e)
        {
            this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority12);
        }

    }
}
