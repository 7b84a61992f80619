/*
 * Refreshes the plugin's edit form from the node: UpdateNode pairs each form control with a
 * VAR_NAME constant and passes both to hClass, working through settings, inputs and outputs in
 * turn. A few extra indoor variables are read only when MoCoDevice is "MOCO_DC" or "MOCO_AC". A
 * wait indicator is opened with ShowWait, advanced with IncWait after every read and closed with
 * CloseWait at the end, so those calls must stay in that order around the reads. Temperature and
 * wind-speed fields use unit-aware readers fed PForm.Unit and PForm.WUnit, and the same units are
 * then passed to SetTempText and SetWindText. The value read for the sun update time decides which
 * positioning radio button ends up selected.
 */
using System;
using System.Windows.Forms;

namespace Sydera.MoCoPluginV2
{
    public partial class MoCoControl : MoCoInterface
    {
        /// <summary>
        /// Takes no arguments and returns nothing; every result lands in the form's controls, so it
        /// can be called again to reread the whole node.
        /// </summary>
        public override void UpdateNode()
        {
            // The number passed here is the wait total. Each read below is followed by exactly one
            // IncWait: 104 on the shared path, plus 10 more in the MOCO_DC or MOCO_AC branch,
            // which makes 114 for those two devices.
            ShowWait(115);

            // Settings
            hClass.GetValue(this.txbBypassTime, VAR_NAME.Cnt_SCPTbypassTime);            IncWait();
            hClass.GetValue(this.txbDefaultSetting, VAR_NAME.Cnt_SCPTdefaultSetting);    IncWait();
            hClass.GetValue(this.txbLocationLabel, VAR_NAME.Cnt_SCPTlocation);           IncWait();
            hClass.GetValue(this.txbDefaultPosition, VAR_NAME.Cnt_UCPTdefaultPos);       IncWait();
            // The sixteen combo boxes map in order onto the sixteen priority variables, so
            // cobPriority0 pairs with Cnt_UCPTnvPriority00 and cobPriority15 pairs with
            // Cnt_UCPTnvPriority15; keep the indexes aligned if one is added or renamed.
            hClass.GetValue(this.cobPriority0, VAR_NAME.Cnt_UCPTnvPriority00);           IncWait();
            hClass.GetValue(this.cobPriority1, VAR_NAME.Cnt_UCPTnvPriority01);           IncWait();
            hClass.GetValue(this.cobPriority2, VAR_NAME.Cnt_UCPTnvPriority02);           IncWait();
            hClass.GetValue(this.cobPriority3, VAR_NAME.Cnt_UCPTnvPriority03);           IncWait();
            hClass.GetValue(this.cobPriority4, VAR_NAME.Cnt_UCPTnvPriority04);           IncWait();
            hClass.GetValue(this.cobPriority5, VAR_NAME.Cnt_UCPTnvPriority05);           IncWait();
            hClass.GetValue(this.cobPriority6, VAR_NAME.Cnt_UCPTnvPriority06);           IncWait();
            hClass.GetValue(this.cobPriority7, VAR_NAME.Cnt_UCPTnvPriority07);           IncWait();
            hClass.GetValue(this.cobPriority8, VAR_NAME.Cnt_UCPTnvPriority08);           IncWait();
            hClass.GetValue(this.cobPriority9, VAR_NAME.Cnt_UCPTnvPriority09);           IncWait();
            hClass.GetValue(this.cobPriority10, VAR_NAME.Cnt_UCPTnvPriority10);          IncWait();
            hClass.GetValue(this.cobPriority11, VAR_NAME.Cnt_UCPTnvPriority11);          IncWait();
            hClass.GetValue(this.cobPriority12, VAR_NAME.Cnt_UCPTnvPriority12);          IncWait();
            hClass.GetValue(this.cobPriority13, VAR_NAME.Cnt_UCPTnvPriority13);          IncWait();
            hClass.GetValue(this.cobPriority14, VAR_NAME.Cnt_UCPTnvPriority14);          IncWait();
            hClass.GetValue(this.cobPriority15, VAR_NAME.Cnt_UCPTnvPriority15);          IncWait();

            // Inputs
            hClass.GetValue(this.swtAutoMode, VAR_NAME.Cnt_nviAutoMode);                 IncWait();
            hClass.GetValue(this.swtDawn, VAR_NAME.Cnt_nviDawn);                         IncWait();
            hClass.GetValue(this.txbDawnPosition, VAR_NAME.Cnt_nviDawn_UCPTdawnPos11);   IncWait();
            hClass.GetValue(this.swtDusk, VAR_NAME.Cnt_nviDusk);                         IncWait();
            hClass.GetValue(this.txbDuskPosition, VAR_NAME.Cnt_nviDusk_UCPTduskPos12);   IncWait();
            // Each input is read first, followed by its own configuration variables; for frost
            // that means the switch, then its off and on delays, its maximum receive time and its
            // position.
            hClass.GetValue(this.swtFrost, VAR_NAME.Cnt_nviFrost);                       IncWait();
            hClass.GetValue(this.txbFrostOffDelay, VAR_NAME.Cnt_nviFrost_SCPTclOffDelay);        IncWait();
            hClass.GetValue(this.txbFrostOnDelay, VAR_NAME.Cnt_nviFrost_SCPTclOnDelay);          IncWait();
            hClass.GetValue(this.txbFrostMaxReceiveTime, VAR_NAME.Cnt_nviFrost_SCPTmaxRcvTime);  IncWait();
            hClass.GetValue(this.txbFrostPosition, VAR_NAME.Cnt_nviFrost_UCPTfrostPos9);         IncWait();
            hClass.GetValue(this.swtGlare, VAR_NAME.Cnt_nviGlare);                               IncWait();
            hClass.GetValue(this.txbGlarePosition, VAR_NAME.Cnt_nviGlare_UCPTglarePos13);        IncWait();
            hClass.GetValue(this.txbGlobalContrlIn, VAR_NAME.Cnt_nviGlobalCtrl);                 IncWait();
            hClass.GetValue(this.txbGroupControlIn, VAR_NAME.Cnt_nviGroupCtrl);                  IncWait();
            hClass.GetValue(this.swtIceReset, VAR_NAME.Cnt_nviIceReset);                         IncWait();
            hClass.GetValue(this.txbIceRainHistory, VAR_NAME.Cnt_nviIceReset_UCPTrainHistory);   IncWait();
            hClass.GetValue(this.txbIllumlevelIn, VAR_NAME.Cnt_nviIllumLev);                     IncWait();
            hClass.GetValue(this.txbIllumLuxSetpoint, VAR_NAME.Cnt_nviIllumLev_SCPTluxSetpoint); IncWait();
            hClass.GetValue(this.txbIllumStepVal, VAR_NAME.Cnt_nviIllumLev_SCPTstepValue);       IncWait();

            // These two thresholds go through GetValueFormat with the same format name, while the
            // raw global radiation input further down uses plain GetValue.
            hClass.GetValueFormat(this.txtGlobSunOnThreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOnThreshold, "UNVT_sun_glob_rad");     IncWait();
            hClass.GetValueFormat(this.txtGlobSunOffThreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOffThreshold, "UNVT_sun_glob_rad");    IncWait();

            hClass.GetValue(this.txbLocalControlIn, VAR_NAME.Cnt_nviLocalCtrl);          IncWait();
            hClass.GetValue(this.swtMaintenance, VAR_NAME.Cnt_nviMaintnce);              IncWait();
            hClass.GetValue(this.txbMaintenanceStatePosition, VAR_NAME.Cnt_nviMaintnce_UCPTmaintPos15);  IncWait();
            hClass.GetValue(this.txbOccManContrIn, VAR_NAME.Cnt_nviOccManCmd);           IncWait();
            hClass.GetValue(this.txbOccSensorIn, VAR_NAME.Cnt_nviOccSensor);             IncWait();
            hClass.GetValue(this.txbOutdoorRHIn, VAR_NAME.Cnt_nviOutdoorRH);             IncWait();
            // Both outdoor temperature fields are read through GetValueTemperature with the same
            // PForm.Unit, so the measured value and the frost threshold are shown in one unit.
            hClass.GetValueTemperature(this.txbOutTemperatureIn, VAR_NAME.Cnt_nviOutTemp, PForm.Unit); IncWait();
            hClass.GetValueTemperature(this.txbFrostOutdoorTemp, VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp, PForm.Unit); IncWait();
            hClass.GetValue(this.swtOverride, VAR_NAME.Cnt_nviOverride);                 IncWait();
            hClass.GetValue(this.txbOverridePositionPos, VAR_NAME.Cnt_nviOverride_UCPToverrdPos14);   IncWait();
            hClass.GetValue(this.swtRain, VAR_NAME.Cnt_nviRain);                         IncWait();
            hClass.GetValue(this.txbRainOffDelay, VAR_NAME.Cnt_nviRain_SCPTclOffDelay);          IncWait();
            hClass.GetValue(this.txbRainOnDelay, VAR_NAME.Cnt_nviRain_SCPTclOnDelay);            IncWait();
            hClass.GetValue(this.txbRainMaxReceiveTime, VAR_NAME.Cnt_nviRain_SCPTmaxRcvTime);    IncWait();
            hClass.GetValue(this.txbRainPosition, VAR_NAME.Cnt_nviRain_UCPTrainPos8);            IncWait();
            hClass.GetValue(this.txbIceOutdoorRelativeHumidity, VAR_NAME.Cnt_nviOutdoorRH_UCPTiceRH); IncWait();
            hClass.GetValue(this.txbSceneIn, VAR_NAME.Cnt_nviScene);                     IncWait();
            // txbScene0 is paired with Cnt_nviScene_UCPTlocalIP1 rather than with a scene
            // position. txbScene1 to txbScene5 take scenePos2 to scenePos6, so each of those
            // control indexes is one below its variable's suffix.
            hClass.GetValue(this.txbScene0, VAR_NAME.Cnt_nviScene_UCPTlocalIP1);         IncWait();
            hClass.GetValue(this.txbScene1, VAR_NAME.Cnt_nviScene_UCPTscenePos2);        IncWait();
            hClass.GetValue(this.txbScene2, VAR_NAME.Cnt_nviScene_UCPTscenePos3);        IncWait();
            hClass.GetValue(this.txbScene3, VAR_NAME.Cnt_nviScene_UCPTscenePos4);        IncWait();
            hClass.GetValue(this.txbScene4, VAR_NAME.Cnt_nviScene_UCPTscenePos5);        IncWait();
            hClass.GetValue(this.txbScene5, VAR_NAME.Cnt_nviScene_UCPTscenePos6);        IncWait();
            hClass.GetValue(this.txbSetMaintenance, VAR_NAME.Cnt_nviSetMaint);            IncWait();
            hClass.GetValue(this.txbSetOverrideIn, VAR_NAME.Cnt_nviSetOverrd);            IncWait();
            hClass.GetValue(this.txbSunAzimuthIn, VAR_NAME.Cnt_nviSunAzimuth);            IncWait();
            hClass.GetValue(this.txbSunElevationIn, VAR_NAME.Cnt_nviSunElevatn);          IncWait();
            hClass.GetValue(this.txbSunGlobalRadIn, VAR_NAME.Cnt_nviSunGlobRad);          IncWait();
            hClass.GetValue(this.txbSunOffthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOffThreshold);    IncWait();
            hClass.GetValue(this.txbSunOnthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOnThreshold); IncWait();
            hClass.GetValue(this.txbSunLuxIn, VAR_NAME.Cnt_nviSunLux);                    IncWait();
            hClass.GetValue(this.txbSunOffDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOffDelay);  IncWait();
            hClass.GetValue(this.txbSunOnDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOnDelay);    IncWait();
            hClass.GetValue(this.txbSunFacadeOrientation, VAR_NAME.Cnt_nviSunLux_SCPTorientation); IncWait();
            hClass.GetValue(this.txbSunMinSlatAngle, VAR_NAME.Cnt_nviSunLux_UCPTminSlatAngle); IncWait();
            hClass.GetValue(this.txbSunMinSlatStep, VAR_NAME.Cnt_nviSunLux_UCPTminSlatStep);  IncWait();
            hClass.GetValue(this.mesSunOffAngleUsed, VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse);  IncWait();
            hClass.GetValue(this.txbSunScreenLength, VAR_NAME.Cnt_nviSunLux_UCPTscreenLength);  IncWait();
            hClass.GetValue(this.txbSunScreenDepth, VAR_NAME.Cnt_nviSunLux_UCPTsunDepth);   IncWait();
            hClass.GetValue(this.txbSunOffPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunOffPos16); IncWait();
            hClass.GetValue(this.txbSunOffthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOffThreshold); IncWait();
            hClass.GetValue(this.txbSunOnthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOnThreshold); IncWait();
            hClass.GetValue(this.txbSunPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunPos10);    IncWait();
            // txbSunUpdateTime must be filled before the test below, because the test reads the
            // text this call just wrote.
            hClass.GetValue(this.txbSunUpdateTime, VAR_NAME.Cnt_nviSunLux_UCPTsunTrackUpdate); IncWait();
            // The match is an exact string comparison. A text of "0" selects fixed position;
            // anything else, including "00", " 0" or an empty string, selects sun tracking.
            if (txbSunUpdateTime.Text == "0")
            {
                // In WinForms, setting Checked raises CheckedChanged only when the value actually
                // changes. The handler is therefore called directly so its work runs even when
                // this button was already checked.
                rbtFixedPos.Checked = true;
                rbtFixedPos_CheckedChanged(this, new EventArgs());
            }
            else
            {
                // The same direct handler call is made for sun tracking, so either branch always
                // leaves the form in the state that its handler sets up.
                rbtSunTracking.Checked = true;
                rbtSunTracking_CheckedChanged(this, new EventArgs());
            }
            hClass.GetValue(this.txbTermLoadIn, VAR_NAME.Cnt_nviTermLoad);                IncWait();
            hClass.GetValue(this.txbWindDirIn, VAR_NAME.Cnt_nviWindDir);                  IncWait();
            hClass.GetValue(this.txbWindOrientation, VAR_NAME.Cnt_nviWindDir_SCPTorientation); IncWait();
            // The wind-direction threshold is read as a speed with PForm.WUnit, like the wind
            // speed input and its threshold below. All three therefore share one speed unit.
            hClass.GetValueSpeed(this.txbWindDirThreshold, VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold, PForm.WUnit); IncWait();
            hClass.GetValue(this.txbWindDirOffDelay, VAR_NAME.Cnt_nviWindDir_SCPTclOffDelay); IncWait();
            hClass.GetValue(this.txbWindDirOnDelay, VAR_NAME.Cnt_nviWindDir_SCPTclOnDelay);   IncWait();
            hClass.GetValue(this.swtWindowContact, VAR_NAME.Cnt_nviWindowCont);              IncWait();
            hClass.GetValue(this.txbWindowContactDefaultSetting, VAR_NAME.Cnt_nviWindowCont_SCPTdefaultSetting); IncWait();
            hClass.GetValue(this.txbWindowContactMaxReceiveTime, VAR_NAME.Cnt_nviWindowCont_SCPTmaxRcvTime); IncWait();

            hClass.GetValueSpeed(this.txbWindSpeedIn, VAR_NAME.Cnt_nviWindSpeed, PForm.WUnit); IncWait();
            hClass.GetValue(this.txbWindOffDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOffDelay);    IncWait();
            hClass.GetValue(this.txbWindOnDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOnDelay);      IncWait();
            hClass.GetValue(this.txbWindMaxRecvTime, VAR_NAME.Cnt_nviWindSpeed_SCPTmaxRcvTime); IncWait();
            hClass.GetValue(this.txbWindPosition, VAR_NAME.Cnt_nviWindSpeed_UCPTwindPos7);      IncWait();
            hClass.GetValueSpeed(this.txbWindSpeedThreshold, VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold, PForm.WUnit); IncWait();

            // Outputs
            hClass.GetValue(this.txbSettingOut, VAR_NAME.Cnt_nvoSetting);                       IncWait();
            hClass.GetValue(this.txbStatusOut, VAR_NAME.Cnt_nvoStatus);                         IncWait();
            hClass.GetValue(this.txbSettingOutMaxSendTime, VAR_NAME.Cnt_nvoSetting_SCPTmaxSendTime);    IncWait();
            hClass.GetValue(this.txbStateOutMaxSendTime, VAR_NAME.Cnt_nvoStatus_SCPTmaxSendTime);    IncWait();

            // Universal functions
            SetWindText(PForm.WUnit);
            SetTempText(PForm.Unit);

            #region MocoDevice
            // MoCoDevice is matched as a case-sensitive exact string. "MOCO_DC_" and "MOCO_DCE"
            // are therefore separate cases from "MOCO_DC" and read nothing here.
            switch (MoCoDevice)
            {
                case "MOCO_DC":
                    // The indoor humidity group is read first: the input, its step value, its
                    // on/off hysteresis and its threshold, followed by the indoor temperature
                    // group.
                    hClass.GetValue(this.txbIndoorRHIn, VAR_NAME.Cnt_nviIndoorRH);                          IncWait();
                    hClass.GetValue(this.txbIndoorRainStepValue, VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue);   IncWait();
                    hClass.GetValue(txbInRainOnOffHysteresis, VAR_NAME.Cnt_nviIndoorRH_SCPTonOffHysteresis); IncWait();

                    hClass.GetValue(this.txbIndoorRainOffsetRH, VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH); IncWait();                  
                    // The indoor temperature and its maximum setpoint are read with PForm.Unit,
                    // the same unit used for the outdoor temperatures above.
                    hClass.GetValueTemperature(this.txbInTempIn, VAR_NAME.Cnt_nviInTemp, PForm.Unit); IncWait();
                    hClass.GetValueTemperature(this.txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint, PForm.Unit); IncWait();
                    hClass.GetValue(this.txbInTempOnOffHysteresis, VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis); IncWait();
                    hClass.GetValue(this.txbInTempStepVal, VAR_NAME.Cnt_nviInTemp_SCPTstepValue); IncWait();
                    hClass.GetValue(this.swtInTempHigh, VAR_NAME.Cnt_nviInTempHigh);       IncWait();
                    break;
                // This branch reads the same ten variables as MOCO_DC, in the same order, with one
                // difference in the step-value variable noted below.
                case "MOCO_AC":
                    hClass.GetValue(this.txbIndoorRHIn, VAR_NAME.Cnt_nviIndoorRH);                          IncWait();
                    hClass.GetValue(this.txbIndoorRainStepValue, VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue);   IncWait();
                    hClass.GetValue(txbInRainOnOffHysteresis, VAR_NAME.Cnt_nviIndoorRH_SCPTonOffHysteresis); IncWait();
                    hClass.GetValue(this.txbIndoorRainOffsetRH, VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH); IncWait();

                    hClass.GetValueTemperature(this.txbInTempIn, VAR_NAME.Cnt_nviInTemp, PForm.Unit); IncWait();
                    hClass.GetValueTemperature(this.txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint, PForm.Unit); IncWait();
                    hClass.GetValue(this.txbInTempOnOffHysteresis, VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis); IncWait();
                    // Here the step value comes from Cnt_nviInTemp_SCPTstepValue_Flag, whereas the
                    // MOCO_DC branch reads Cnt_nviInTemp_SCPTstepValue into the same control.
                    hClass.GetValue(this.txbInTempStepVal, VAR_NAME.Cnt_nviInTemp_SCPTstepValue_Flag); IncWait();
                    hClass.GetValue(this.swtInTempHigh, VAR_NAME.Cnt_nviInTempHigh);       IncWait();
                    break;
                // These device kinds, and any unmatched value, add no reads. Their indoor controls
                // keep whatever they already held.
                case "MEM_NUL":
                    break;
                case "MOCO_DCE":
                    break;
                case "MOCO_DC_":
                    break;
                default:
                    break;
            }
            #endregion

            // Every case in the switch ends with break, so the wait indicator is closed on every
            // device path once the last read has finished.
            CloseWait();
        }
    }
}
