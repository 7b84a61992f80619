/*
 * Writes the values shown in this control's fields to the node and handles the four dialog buttons
 * that start writes, read-backs and closing. SendNodeData walks a fixed sequence of
 * hClass.SetValue calls, each pairing one field with one VAR_NAME entry and followed by IncWait to
 * advance the wait display opened by ShowWait. Apply sends and then reads back through UpdateNode
 * and CheckChanged, Ok sends and closes, Refresh only reads back, and Cancel only closes.
 * ButEnable greys out all four buttons around each sequence. The fields _flagSettingUsed and
 * _flagStatusUsed decide what is sent for the two output values and are cleared after every send.
 * UpdateUnits re-reads the temperature and speed fields with the form's current units.
 */
using System;
using System.Threading;
using System.Windows.Forms;

namespace Sydera.MoCoPluginV2 {
    /// <summary>
    /// Class MoCoControl
    /// </summary>
    public partial class MoCoControl : MoCoInterface {

        #region Node Methods

        /// <summary>
        /// Sends every field in one pass, in a fixed order. A few writes depend on the MoCoDevice
        /// string, and two blocks are separated by a pause. When this runs from a click handler it
        /// runs on the UI thread, so the form stays unresponsive until the last write and CloseWait
        /// are done.
        /// </summary>
        private void SendNodeData() {

            // Apply is disabled here and enabled again at the end of this method, so the button
            // stays off even when the method is called outside ButEnable.
            btnApply.Enabled = false;
            // The IncWait calls below number 113 for MOCO_DC, 114 for MOCO_AC and 104 for the
            // other device names. That is 104 shared steps plus one from the first switch, plus 8
            // or 9 from the second.
            ShowWait(115);

            //###Konfiguration Prioritäten###
            hClass.SetValue(cobPriority0, VAR_NAME.Cnt_UCPTnvPriority00);
            IncWait();
            // The sixteen priority combo boxes map one-to-one onto priority variables 00 to 15,
            // and index n goes to variable n.
            hClass.SetValue(cobPriority1, VAR_NAME.Cnt_UCPTnvPriority01);
            IncWait();
            hClass.SetValue(cobPriority2, VAR_NAME.Cnt_UCPTnvPriority02);
            IncWait();
            hClass.SetValue(cobPriority3, VAR_NAME.Cnt_UCPTnvPriority03);
            IncWait();
            hClass.SetValue(cobPriority4, VAR_NAME.Cnt_UCPTnvPriority04);
            IncWait();
            hClass.SetValue(cobPriority5, VAR_NAME.Cnt_UCPTnvPriority05);
            IncWait();
            hClass.SetValue(cobPriority6, VAR_NAME.Cnt_UCPTnvPriority06);
            IncWait();
            hClass.SetValue(cobPriority7, VAR_NAME.Cnt_UCPTnvPriority07);
            IncWait();
            hClass.SetValue(cobPriority8, VAR_NAME.Cnt_UCPTnvPriority08);
            IncWait();
            hClass.SetValue(cobPriority9, VAR_NAME.Cnt_UCPTnvPriority09);
            IncWait();
            hClass.SetValue(cobPriority10, VAR_NAME.Cnt_UCPTnvPriority10);
            IncWait();
            hClass.SetValue(cobPriority11, VAR_NAME.Cnt_UCPTnvPriority11);
            IncWait();
            hClass.SetValue(cobPriority12, VAR_NAME.Cnt_UCPTnvPriority12);
            IncWait();
            hClass.SetValue(cobPriority13, VAR_NAME.Cnt_UCPTnvPriority13);
            IncWait();
            hClass.SetValue(cobPriority14, VAR_NAME.Cnt_UCPTnvPriority14);
            IncWait();
            hClass.SetValue(cobPriority15, VAR_NAME.Cnt_UCPTnvPriority15);
            IncWait();
            // The step value of the indoor temperature input goes to a different variable per
            // device: MOCO_DC uses Cnt_nviInTemp_SCPTstepValue, and MOCO_AC uses the variable with
            // the _Flag suffix. The other listed names write nothing, and there is no default
            // case, so an unlisted name also writes nothing and adds no wait step.
            switch (MoCoDevice) {
                case "MOCO_DC":

                    hClass.SetValue(txbInTempStepVal, VAR_NAME.Cnt_nviInTemp_SCPTstepValue);
                    IncWait();
                    break;
                case "MOCO_AC":
                    hClass.SetValue(txbInTempStepVal, VAR_NAME.Cnt_nviInTemp_SCPTstepValue_Flag);
                    IncWait();
                    break;
                case "MEM_NUL":
                    break;
                case "MOCO_DCE":
                    break;

                case "MOCO_DC_":
                    break;
            }

            // The maximum receive times for rain, frost, window contact and wind speed are grouped
            // here, ahead of the pause. The window contact default setting is also written in this
            // block.
            hClass.SetValue(txbRainMaxReceiveTime, VAR_NAME.Cnt_nviRain_SCPTmaxRcvTime);
            IncWait();
            hClass.SetValue(txbFrostMaxReceiveTime, VAR_NAME.Cnt_nviFrost_SCPTmaxRcvTime);
            IncWait();
            hClass.SetValue(txbWindowContactDefaultSetting, VAR_NAME.Cnt_nviWindowCont_SCPTdefaultSetting);
            IncWait();
            hClass.SetValue(txbWindowContactMaxReceiveTime, VAR_NAME.Cnt_nviWindowCont_SCPTmaxRcvTime);
            IncWait();

            hClass.SetValue(txbWindMaxRecvTime, VAR_NAME.Cnt_nviWindSpeed_SCPTmaxRcvTime);
            IncWait();

            // Short pause after setting the MaxRcvTime completed!
            Thread.Sleep(2000);

            // This line runs only after the two-second Thread.Sleep above. Because that sleep
            // blocks the calling thread, the form cannot repaint during it when the send comes
            // from a button.
            hClass.SetValue(txbBypassTime, VAR_NAME.Cnt_SCPTbypassTime);
            IncWait();
            hClass.SetValue(txbDefaultSetting, VAR_NAME.Cnt_SCPTdefaultSetting);
            IncWait();
            hClass.SetValue(txbLocationLabel, VAR_NAME.Cnt_SCPTlocation);
            IncWait();
            hClass.SetValue(txbDefaultPosition, VAR_NAME.Cnt_UCPTdefaultPos);
            IncWait();
            hClass.SetValue(swtAutoMode, VAR_NAME.Cnt_nviAutoMode);
            IncWait();
            hClass.SetValue(swtDawn, VAR_NAME.Cnt_nviDawn);
            IncWait();
            hClass.SetValue(txbDawnPosition, VAR_NAME.Cnt_nviDawn_UCPTdawnPos11);
            IncWait();
            hClass.SetValue(swtDusk, VAR_NAME.Cnt_nviDusk);
            IncWait();
            hClass.SetValue(txbDuskPosition, VAR_NAME.Cnt_nviDusk_UCPTduskPos12);
            IncWait();
            hClass.SetValue(swtFrost, VAR_NAME.Cnt_nviFrost);
            IncWait();
            hClass.SetValue(txbFrostOffDelay, VAR_NAME.Cnt_nviFrost_SCPTclOffDelay);
            IncWait();
            hClass.SetValue(txbFrostOnDelay, VAR_NAME.Cnt_nviFrost_SCPTclOnDelay);
            IncWait();
            hClass.SetValue(txbFrostPosition, VAR_NAME.Cnt_nviFrost_UCPTfrostPos9);
            IncWait();
            hClass.SetValue(swtGlare, VAR_NAME.Cnt_nviGlare);
            IncWait();
            hClass.SetValue(txbGlarePosition, VAR_NAME.Cnt_nviGlare_UCPTglarePos13);
            IncWait();
            hClass.SetValue(txbGlobalContrlIn, VAR_NAME.Cnt_nviGlobalCtrl);
            IncWait();
            hClass.SetValue(txbGroupControlIn, VAR_NAME.Cnt_nviGroupCtrl);
            IncWait();
            hClass.SetValue(swtIceReset, VAR_NAME.Cnt_nviIceReset);
            IncWait();
            hClass.SetValue(txbIceRainHistory, VAR_NAME.Cnt_nviIceReset_UCPTrainHistory);
            IncWait();
            hClass.SetValue(txbIllumlevelIn, VAR_NAME.Cnt_nviIllumLev);
            IncWait();
            hClass.SetValue(txbIllumLuxSetpoint, VAR_NAME.Cnt_nviIllumLev_SCPTluxSetpoint);
            IncWait();
            hClass.SetValue(txbIllumStepVal, VAR_NAME.Cnt_nviIllumLev_SCPTstepValue);
            IncWait();
            // Unlike the neighbouring calls, these two global radiation thresholds pass an extra
            // string argument to SetValue.
            hClass.SetValue(txtGlobSunOnThreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOnThreshold,"UNVT_sun_glob_rad");
            IncWait();
            hClass.SetValue(txtGlobSunOffThreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOffThreshold, "UNVT_sun_glob_rad");
            IncWait();
            hClass.SetValue(txbLocalControlIn, VAR_NAME.Cnt_nviLocalCtrl);
            IncWait();
            hClass.SetValue(swtMaintenance, VAR_NAME.Cnt_nviMaintnce);
            IncWait();
            hClass.SetValue(txbMaintenanceStatePosition, VAR_NAME.Cnt_nviMaintnce_UCPTmaintPos15);
            IncWait();
            hClass.SetValue(txbOccManContrIn, VAR_NAME.Cnt_nviOccManCmd);
            IncWait();
            hClass.SetValue(txbOccSensorIn, VAR_NAME.Cnt_nviOccSensor);
            IncWait();
            hClass.SetValue(txbOutdoorRHIn, VAR_NAME.Cnt_nviOutdoorRH);
            IncWait();
            // Temperature fields go through SetValueTemperature with PForm.Unit, the same unit
            // UpdateUnits uses to read them. Sending and displaying therefore use one unit.
            hClass.SetValueTemperature(txbOutTemperatureIn, VAR_NAME.Cnt_nviOutTemp, PForm.Unit);
            IncWait();
            hClass.SetValueTemperature(txbFrostOutdoorTemp, VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp, PForm.Unit);
            IncWait();
            hClass.SetValue(swtOverride, VAR_NAME.Cnt_nviOverride);
            IncWait();
            hClass.SetValue(txbOverridePositionPos, VAR_NAME.Cnt_nviOverride_UCPToverrdPos14);
            IncWait();
            hClass.SetValue(swtRain, VAR_NAME.Cnt_nviRain);
            IncWait();
            hClass.SetValue(txbRainOffDelay, VAR_NAME.Cnt_nviRain_SCPTclOffDelay);
            IncWait();
            hClass.SetValue(txbRainOnDelay, VAR_NAME.Cnt_nviRain_SCPTclOnDelay);
            IncWait();
            hClass.SetValue(txbRainPosition, VAR_NAME.Cnt_nviRain_UCPTrainPos8);
            IncWait();
            hClass.SetValue(txbIceOutdoorRelativeHumidity, VAR_NAME.Cnt_nviOutdoorRH_UCPTiceRH);
            IncWait();

            // The scene input is written first, then the six scene fields txbScene0 to txbScene5
            // in field order.
            hClass.SetValue(txbSceneIn, VAR_NAME.Cnt_nviScene);
            IncWait();
            hClass.SetValue(txbScene0, VAR_NAME.Cnt_nviScene_UCPTlocalIP1);
            IncWait();
            hClass.SetValue(txbScene1, VAR_NAME.Cnt_nviScene_UCPTscenePos2);
            IncWait();
            hClass.SetValue(txbScene2, VAR_NAME.Cnt_nviScene_UCPTscenePos3);
            IncWait();
            hClass.SetValue(txbScene3, VAR_NAME.Cnt_nviScene_UCPTscenePos4);
            IncWait();
            hClass.SetValue(txbScene4, VAR_NAME.Cnt_nviScene_UCPTscenePos5);
            IncWait();
            hClass.SetValue(txbScene5, VAR_NAME.Cnt_nviScene_UCPTscenePos6);
            IncWait();
            hClass.SetValue(txbSetMaintenance, VAR_NAME.Cnt_nviSetMaint);
            IncWait();
            hClass.SetValue(txbSetOverrideIn, VAR_NAME.Cnt_nviSetOverrd);
            IncWait();
            hClass.SetValue(txbSunAzimuthIn, VAR_NAME.Cnt_nviSunAzimuth);
            IncWait();
            hClass.SetValue(txbSunElevationIn, VAR_NAME.Cnt_nviSunElevatn);
            IncWait();
            hClass.SetValue(txbSunGlobalRadIn, VAR_NAME.Cnt_nviSunGlobRad);
            IncWait();
            hClass.SetValue(txbSunOffthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOffThreshold);
            IncWait();
            hClass.SetValue(txbSunOnthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOnThreshold);
            IncWait();
            hClass.SetValue(txbSunLuxIn, VAR_NAME.Cnt_nviSunLux);
            IncWait();
            hClass.SetValue(txbSunOffDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOffDelay);
            IncWait();
            hClass.SetValue(txbSunOnDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOnDelay);
            IncWait();
            hClass.SetValue(txbSunFacadeOrientation, VAR_NAME.Cnt_nviSunLux_SCPTorientation);
            IncWait();
            hClass.SetValue(txbSunMinSlatAngle, VAR_NAME.Cnt_nviSunLux_UCPTminSlatAngle);
            IncWait();
            hClass.SetValue(txbSunMinSlatStep, VAR_NAME.Cnt_nviSunLux_UCPTminSlatStep);
            IncWait();
            hClass.SetValue(mesSunOffAngleUsed, VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse);
            IncWait();
            hClass.SetValue(txbSunScreenLength, VAR_NAME.Cnt_nviSunLux_UCPTscreenLength);
            IncWait();
            hClass.SetValue(txbSunScreenDepth, VAR_NAME.Cnt_nviSunLux_UCPTsunDepth);
            IncWait();
            hClass.SetValue(txbSunOffPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunOffPos16);
            IncWait();
            hClass.SetValue(txbSunOffthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOffThreshold);
            IncWait();
            hClass.SetValue(txbSunOnthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOnThreshold);
            IncWait();
            hClass.SetValue(txbSunPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunPos10);
            IncWait();
            hClass.SetValue(txbSunUpdateTime, VAR_NAME.Cnt_nviSunLux_UCPTsunTrackUpdate);
            IncWait();

            // The wind group follows, covering direction input, orientation, thresholds and
            // delays, then the window contact switch and wind speed.
            hClass.SetValue(txbTermLoadIn, VAR_NAME.Cnt_nviTermLoad);
            IncWait();
            hClass.SetValue(txbWindDirIn, VAR_NAME.Cnt_nviWindDir);
            IncWait();
            hClass.SetValue(txbWindOrientation, VAR_NAME.Cnt_nviWindDir_SCPTorientation);
            // The drawn orientation is refreshed from the text of the field that was just sent, so
            // the picture matches the sent value.
            UpdateDrawOrientation(txbWindOrientation.Text);
            IncWait();
            // Wind speed values go through SetValueSpeed with PForm.WUnit. The same unit is used
            // for these three fields in UpdateUnits.
            hClass.SetValueSpeed(txbWindDirThreshold, VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold, PForm.WUnit);
            IncWait();
            hClass.SetValue(txbWindDirOffDelay, VAR_NAME.Cnt_nviWindDir_SCPTclOffDelay);
            IncWait();
            hClass.SetValue(txbWindDirOnDelay, VAR_NAME.Cnt_nviWindDir_SCPTclOnDelay);
            IncWait();
            hClass.SetValue(swtWindowContact, VAR_NAME.Cnt_nviWindowCont);
            IncWait();
            hClass.SetValueSpeed(txbWindSpeedIn, VAR_NAME.Cnt_nviWindSpeed, PForm.WUnit);
            IncWait();
            hClass.SetValue(txbWindOffDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOffDelay);
            IncWait();
            hClass.SetValue(txbWindOnDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOnDelay);
            IncWait();
            hClass.SetValue(txbWindPosition, VAR_NAME.Cnt_nviWindSpeed_UCPTwindPos7);
            IncWait();
            hClass.SetValueSpeed(txbWindSpeedThreshold, VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold, PForm.WUnit);
            IncWait();

            // The maximum send times of both outputs are written before the output values
            // themselves.
            hClass.SetValue(txbSettingOutMaxSendTime, VAR_NAME.Cnt_nvoSetting_SCPTmaxSendTime);
            IncWait();
            hClass.SetValue(txbStateOutMaxSendTime, VAR_NAME.Cnt_nvoStatus_SCPTmaxSendTime);
            IncWait();
            // When _flagSettingUsed is false, the field's current text is not sent. The field is
            // first overwritten with a fixed literal, and that literal is what gets sent and what
            // the user sees afterwards.
            if (_flagSettingUsed) {
                hClass.SetValue(txbSettingOut, VAR_NAME.Cnt_nvoSetting);
            }
            else {
                txbSettingOut.Text = "SET_NUL 0,0 0,00";
                hClass.SetValue(txbSettingOut, VAR_NAME.Cnt_nvoSetting);
            }
            IncWait();
            // The flag is cleared after every send. A later send therefore falls back to the
            // literal unless the flag is set to true again in between.
            _flagSettingUsed = false;

            // The status output follows the same pattern as the setting output, with its own
            // longer literal and its own flag.
            if (_flagStatusUsed) {
                hClass.SetValue(txbStatusOut, VAR_NAME.Cnt_nvoStatus);
            }
            else {
                txbStatusOut.Text = "SET_NUL 0,0 0,00 SBCS_NUL SBE_NUL";
                hClass.SetValue(txbStatusOut, VAR_NAME.Cnt_nvoStatus);
            }
            IncWait();
            _flagStatusUsed = false;

            // MOCO_DC and MOCO_AC both write the indoor humidity group and the indoor temperature
            // group. MOCO_AC first writes txbIceOutdoorRelativeHumidity to an ice-reset variable,
            // which is why its path has one more step. The other device names write nothing here.
            switch (MoCoDevice) {
                case "MOCO_DC":
                    hClass.SetValue(txbIndoorRHIn, VAR_NAME.Cnt_nviIndoorRH);
                    IncWait();

                    hClass.SetValue(txbIndoorRainStepValue, VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue);
                    IncWait();
                    hClass.SetValue(txbInRainOnOffHysteresis, VAR_NAME.Cnt_nviIndoorRH_SCPTonOffHysteresis);
                    IncWait();
                    hClass.SetValue(txbIndoorRainOffsetRH, VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH);
                    IncWait();

                    // The indoor temperature input and its maximum setpoint use the temperature
                    // unit conversion. The hysteresis value and the high-temperature switch use
                    // plain SetValue.
                    hClass.SetValueTemperature(txbInTempIn, VAR_NAME.Cnt_nviInTemp, PForm.Unit);
                    IncWait();

                    hClass.SetValueTemperature(txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint, PForm.Unit);
                    IncWait();
                    hClass.SetValue(txbInTempOnOffHysteresis, VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis);
                    IncWait();
                    hClass.SetValue(swtInTempHigh, VAR_NAME.Cnt_nviInTempHigh);
                    IncWait();
                    break;


                case "MOCO_AC":
                    // This field was already written to Cnt_nviOutdoorRH_UCPTiceRH earlier in the
                    // method, for every device. On MOCO_AC it is written to this second variable
                    // as well.
                    hClass.SetValue(txbIceOutdoorRelativeHumidity, VAR_NAME.Cnt_nviIceReset_UCPTiceRH);
                    IncWait();
                    hClass.SetValue(txbIndoorRHIn, VAR_NAME.Cnt_nviIndoorRH);
                    IncWait();

                    hClass.SetValue(txbIndoorRainStepValue, VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue);
                    IncWait();
                    hClass.SetValue(txbInRainOnOffHysteresis, VAR_NAME.Cnt_nviIndoorRH_SCPTonOffHysteresis);
                    IncWait();
                    hClass.SetValue(txbIndoorRainOffsetRH, VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH);
                    IncWait();

                    hClass.SetValueTemperature(txbInTempIn, VAR_NAME.Cnt_nviInTemp, PForm.Unit);
                    IncWait();

                    hClass.SetValueTemperature(txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint, PForm.Unit);
                    IncWait();
                    hClass.SetValue(txbInTempOnOffHysteresis, VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis);
                    IncWait();
                    hClass.SetValue(swtInTempHigh, VAR_NAME.Cnt_nviInTempHigh);
                    IncWait();

                    break;
                case "MEM_NUL":
                    break;
                case "MOCO_DCE":
                    break;
                case "MOCO_DC_":
                    break;
            }

            // This closes the wait display opened by ShowWait at the start of the method, and then
            // enables Apply again.
            CloseWait();
            btnApply.Enabled = true;
        }

        #endregion

        #region Button Clicks

        /// <summary>
        /// All four dialog buttons are switched together. No button can start another send, read or
        /// close while one sequence is running.
        /// </summary>
        private void ButEnable(bool val) {
            btnRefresh.Enabled = val;
            btnApply.Enabled = val;
            btnOk.Enabled = val;
            btnCancel.Enabled = val;

        }

        /// <summary>
        /// Refresh only reads: UpdateNode fills the fields, and then CheckChanged runs on the
        /// values that were just loaded. Nothing is written to the node.
        /// </summary>
        private void btnRefresh_Click(object sender, EventArgs e) {
            ButEnable(false);
            UpdateNode();
            CheckChanged();
            ButEnable(true);
        }

        /// <summary>
        /// Apply sends and then reads back, so the fields show what the node holds after the write
        /// rather than what was typed. CheckChanged runs last, on the read-back values.
        /// </summary>
        private void btnApply_Click(object sender, EventArgs e) {
            ButEnable(false);
            SendNodeData();
            UpdateNode();
            CheckChanged();
            ButEnable(true);
        }

        /// <summary>
        /// Ok sends without reading back and then closes the grandparent control. If Parent.Parent
        /// is not a MoCoPluginForm, the cast throws InvalidCastException and the form stays open.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            ButEnable(false);
            SendNodeData();
            ButEnable(true);
            ((MoCoPluginForm)Parent.Parent).Close();
        }

        /// <summary>
        /// Cancel writes nothing to the node. It only closes the grandparent form, using the same
        /// cast as Ok.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e) {
            ((MoCoPluginForm)Parent.Parent).Close();
        }
        #endregion


        /// <summary>
        /// Update units
        /// </summary>
        public override void UpdateUnits() {

            // Only these seven fields depend on a unit: four temperatures read with PForm.Unit,
            // and three wind speeds read with PForm.WUnit. Each is read again from its variable so
            // its text follows the newly chosen unit.
            hClass.GetValueTemperature(txbInTempIn, VAR_NAME.Cnt_nviInTemp, PForm.Unit);
            hClass.GetValueTemperature(txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint, PForm.Unit);
            hClass.GetValueTemperature(txbOutTemperatureIn, VAR_NAME.Cnt_nviOutTemp, PForm.Unit);
            hClass.GetValueTemperature(txbFrostOutdoorTemp, VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp, PForm.Unit);
            hClass.GetValueSpeed(txbWindDirThreshold, VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold, PForm.WUnit);
            hClass.GetValueSpeed(txbWindSpeedIn, VAR_NAME.Cnt_nviWindSpeed, PForm.WUnit);
            hClass.GetValueSpeed(txbWindSpeedThreshold, VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold, PForm.WUnit);

            // The unit labels are updated after the values are reloaded, using the same WUnit and
            // Unit as the reads above, so labels and numbers match.
            SetWindText(PForm.WUnit);
            SetTempText(PForm.Unit);

        }


    }
}
