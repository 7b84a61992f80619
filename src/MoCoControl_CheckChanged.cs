/*
 * Refreshes the colour state of the plugin page by handing each configuration and monitor control,
 * together with the VAR_NAME constant of the network variable it shows, to ChangeBackColor or
 * ChangeForeColor. Configuration property boxes come first, then the scene boxes and priority
 * combo boxes, and then the monitored input and output variables. Controls with the swt prefix go
 * through ChangeForeColor, while text and combo boxes go through ChangeBackColor. The device
 * string in MoCoDevice changes only one pairing: the variable that the indoor temperature step box
 * is checked against.
 */
using System.Threading;
using System.Windows.Forms;
using Echelon.LNS.Interop;




namespace Sydera.MoCoPluginV2
{
  public partial class MoCoControl : MoCoInterface
  {


    public void CheckChanged()
    {
            // Each call takes one control and the constant it is bound to, and nothing is
            // returned. A control added to the page is only refreshed by CheckChanged if it gets
            // its own call here.
            ChangeBackColor(txbLocationLabel, VAR_NAME.Cnt_SCPTlocation);
            ChangeBackColor(txbBypassTime, VAR_NAME.Cnt_SCPTbypassTime);
            ChangeBackColor(txbDefaultSetting, VAR_NAME.Cnt_SCPTdefaultSetting);
            ChangeBackColor(txbDefaultPosition, VAR_NAME.Cnt_UCPTdefaultPos);
            ChangeBackColor(txbMaintenanceStatePosition, VAR_NAME.Cnt_nviMaintnce_UCPTmaintPos15);
            ChangeBackColor(txbOverridePositionPos, VAR_NAME.Cnt_nviOverride_UCPToverrdPos14);
            // The wind speed group (on and off delay, max receive time, position and threshold)
            // and the wind direction group are interleaved across these lines. The constant
            // prefix, not the line order, tells which input variable a setting belongs to.
            ChangeBackColor(txbWindOnDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOnDelay);
            ChangeBackColor(txbWindOffDelay, VAR_NAME.Cnt_nviWindSpeed_SCPTclOffDelay);
            ChangeBackColor(txbWindMaxRecvTime, VAR_NAME.Cnt_nviWindSpeed_SCPTmaxRcvTime);
            ChangeBackColor(txbWindPosition, VAR_NAME.Cnt_nviWindSpeed_UCPTwindPos7);
            ChangeBackColor(txbWindDirThreshold, VAR_NAME.Cnt_nviWindDir_UCPTwindThreshold);
            ChangeBackColor(txbWindOrientation, VAR_NAME.Cnt_nviWindDir_SCPTorientation);
            ChangeBackColor(txbWindSpeedThreshold, VAR_NAME.Cnt_nviWindSpeed_UCPTwindThreshold);
            ChangeBackColor(txbWindDirOnDelay, VAR_NAME.Cnt_nviWindDir_SCPTclOnDelay);
            ChangeBackColor(txbWindDirOffDelay, VAR_NAME.Cnt_nviWindDir_SCPTclOffDelay);
            ChangeBackColor(txbDawnPosition, VAR_NAME.Cnt_nviDawn_UCPTdawnPos11);
            ChangeBackColor(txbDuskPosition, VAR_NAME.Cnt_nviDusk_UCPTduskPos12);
            ChangeBackColor(txbGlarePosition, VAR_NAME.Cnt_nviGlare_UCPTglarePos13);
            // Illumination level and sun settings follow. The sun lines cover both the fixed sun
            // position box and the tracking boxes that the sun mode radio buttons enable or
            // disable.
            ChangeBackColor(txbIllumLuxSetpoint, VAR_NAME.Cnt_nviIllumLev_SCPTluxSetpoint);
            ChangeBackColor(txbIllumStepVal, VAR_NAME.Cnt_nviIllumLev_SCPTstepValue);
            ChangeBackColor(txtGlobSunOnThreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOnThreshold);
            ChangeBackColor(txtGlobSunOffThreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOffThreshold);
            ChangeBackColor(txbSunOnDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOnDelay);
            ChangeBackColor(txbSunOffDelay, VAR_NAME.Cnt_nviSunLux_SCPTclOffDelay);
            ChangeBackColor(txbSunOnthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOnThreshold);
            ChangeBackColor(txbSunOffthreshold, VAR_NAME.Cnt_nviSunLux_UCPTsunOffThreshold);
            ChangeBackColor(txbSunOffPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunOffPos16);
            ChangeBackColor(txbSunPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunPos10);
            ChangeBackColor(txbSunUpdateTime, VAR_NAME.Cnt_nviSunLux_UCPTsunTrackUpdate);
            ChangeBackColor(txbSunMinSlatAngle, VAR_NAME.Cnt_nviSunLux_UCPTminSlatAngle);
            ChangeBackColor(txbSunMinSlatStep, VAR_NAME.Cnt_nviSunLux_UCPTminSlatStep);
            ChangeBackColor(txbSunFacadeOrientation, VAR_NAME.Cnt_nviSunLux_SCPTorientation);
            ChangeBackColor(txbSunScreenLength, VAR_NAME.Cnt_nviSunLux_UCPTscreenLength);
            ChangeBackColor(txbSunScreenDepth, VAR_NAME.Cnt_nviSunLux_UCPTsunDepth);
            ChangeBackColor(txbRainOnDelay, VAR_NAME.Cnt_nviRain_SCPTclOnDelay);
            ChangeBackColor(txbRainOffDelay, VAR_NAME.Cnt_nviRain_SCPTclOffDelay);
            ChangeBackColor(txbRainMaxReceiveTime, VAR_NAME.Cnt_nviRain_SCPTmaxRcvTime);
            ChangeBackColor(txbRainPosition, VAR_NAME.Cnt_nviRain_UCPTrainPos8);
            // The ice and frost settings span several input variables. Outdoor relative humidity
            // and outdoor temperature supply the thresholds, while the frost and ice reset
            // variables carry the delays, the position, the receive time and the rain history.
            ChangeBackColor(txbIceOutdoorRelativeHumidity, VAR_NAME.Cnt_nviOutdoorRH_UCPTiceRH);
            ChangeBackColor(txbFrostOnDelay, VAR_NAME.Cnt_nviFrost_SCPTclOnDelay);
            ChangeBackColor(txbFrostOffDelay, VAR_NAME.Cnt_nviFrost_SCPTclOffDelay);
            ChangeBackColor(txbFrostOutdoorTemp, VAR_NAME.Cnt_nviOutTemp_UCPTfrostTemp);
            ChangeBackColor(txbFrostPosition, VAR_NAME.Cnt_nviFrost_UCPTfrostPos9);
            ChangeBackColor(txbFrostMaxReceiveTime, VAR_NAME.Cnt_nviFrost_SCPTmaxRcvTime);
            ChangeBackColor(txbIceRainHistory, VAR_NAME.Cnt_nviIceReset_UCPTrainHistory);
            ChangeBackColor(txbInTempOnOffHysteresis, VAR_NAME.Cnt_nviInTemp_SCPTonOffHysteresis);
            // Only the step value box depends on the device type. MOCO_DC and MOCO_AC check it
            // against different constants, and every other string, including MEM_NUL, MOCO_DCE,
            // MOCO_DC_ and any unknown value, leaves it out of the refresh.
            switch (this.MoCoDevice)
            {
                case "MOCO_DC":
                    ChangeBackColor(txbInTempStepVal, VAR_NAME.Cnt_nviInTemp_SCPTstepValue);
                    break;
                case "MOCO_AC":
                    // The AC device pairs the same text box with the _Flag variant of the step
                    // value constant. That one control is therefore bound to a different variable
                    // depending on the device.
                    ChangeBackColor(txbInTempStepVal, VAR_NAME.Cnt_nviInTemp_SCPTstepValue_Flag);
                    break;
                case "MEM_NUL":
                    break;
                case "MOCO_DCE":
                    break;
                case "MOCO_DC_":
                    break;
                default:
                    break;
            }
            // The remaining indoor temperature and indoor humidity settings are refreshed for
            // every device type, unlike the step value box above.
            ChangeBackColor(txbInTempMaxSetpoint, VAR_NAME.Cnt_nviInTemp_SCPTmaxRemoteTempSetpoint);
            ChangeBackColor(txbIndoorRainOffsetRH, VAR_NAME.Cnt_nviIndoorRH_UCPTthresholdRH);
            ChangeBackColor(txbIndoorRainStepValue, VAR_NAME.Cnt_nviIndoorRH_SCPTstepValue);
            ChangeBackColor(txbInRainOnOffHysteresis, VAR_NAME.Cnt_nviIndoorRH_SCPTonOffHysteresis);
            // Scene boxes 0 to 5 are listed in order with their scene constants. txbScene0 is
            // paired with the constant that ends in localIP1, and the other five use the scenePos
            // constants.
            ChangeBackColor(txbScene0, VAR_NAME.Cnt_nviScene_UCPTlocalIP1);
            ChangeBackColor(txbScene1, VAR_NAME.Cnt_nviScene_UCPTscenePos2);
            ChangeBackColor(txbScene2, VAR_NAME.Cnt_nviScene_UCPTscenePos3);
            ChangeBackColor(txbScene3, VAR_NAME.Cnt_nviScene_UCPTscenePos4);
            ChangeBackColor(txbScene4, VAR_NAME.Cnt_nviScene_UCPTscenePos5);
            ChangeBackColor(txbScene5, VAR_NAME.Cnt_nviScene_UCPTscenePos6);
            // The sixteen priority combo boxes map one to one by index: cobPriorityN goes with
            // UCPTnvPriority followed by N as two digits. A renumbered control has to keep its
            // matching suffix.
            ChangeBackColor(cobPriority0, VAR_NAME.Cnt_UCPTnvPriority00);
            ChangeBackColor(cobPriority1, VAR_NAME.Cnt_UCPTnvPriority01);
            ChangeBackColor(cobPriority2, VAR_NAME.Cnt_UCPTnvPriority02);
            ChangeBackColor(cobPriority3, VAR_NAME.Cnt_UCPTnvPriority03);
            ChangeBackColor(cobPriority4, VAR_NAME.Cnt_UCPTnvPriority04);
            ChangeBackColor(cobPriority5, VAR_NAME.Cnt_UCPTnvPriority05);
            ChangeBackColor(cobPriority6, VAR_NAME.Cnt_UCPTnvPriority06);
            ChangeBackColor(cobPriority7, VAR_NAME.Cnt_UCPTnvPriority07);
            ChangeBackColor(cobPriority8, VAR_NAME.Cnt_UCPTnvPriority08);
            ChangeBackColor(cobPriority9, VAR_NAME.Cnt_UCPTnvPriority09);
            ChangeBackColor(cobPriority10, VAR_NAME.Cnt_UCPTnvPriority10);
            ChangeBackColor(cobPriority11, VAR_NAME.Cnt_UCPTnvPriority11);
            ChangeBackColor(cobPriority12, VAR_NAME.Cnt_UCPTnvPriority12);
            ChangeBackColor(cobPriority13, VAR_NAME.Cnt_UCPTnvPriority13);
            ChangeBackColor(cobPriority14, VAR_NAME.Cnt_UCPTnvPriority14);
            ChangeBackColor(cobPriority15, VAR_NAME.Cnt_UCPTnvPriority15);

            // Monitor
            
            ChangeForeColor(swtAutoMode, VAR_NAME.Cnt_nviAutoMode);
            // In the monitor section the method follows the control kind: the two-state switches
            // use ChangeForeColor and the value text boxes use ChangeBackColor, even when the two
            // kinds are mixed in the list.
            ChangeForeColor(swtDawn, VAR_NAME.Cnt_nviDawn);
            ChangeForeColor(swtDusk, VAR_NAME.Cnt_nviDusk);
            ChangeForeColor(swtFrost, VAR_NAME.Cnt_nviFrost);
            ChangeForeColor(swtGlare, VAR_NAME.Cnt_nviGlare);
            ChangeBackColor(txbGlobalContrlIn, VAR_NAME.Cnt_nviGlobalCtrl);
            ChangeBackColor(txbGroupControlIn, VAR_NAME.Cnt_nviGroupCtrl);
            ChangeForeColor(swtIceReset, VAR_NAME.Cnt_nviIceReset);
            ChangeBackColor(txbIllumlevelIn, VAR_NAME.Cnt_nviIllumLev);
            ChangeBackColor(txbIndoorRHIn, VAR_NAME.Cnt_nviIndoorRH);
            // These indoor boxes are refreshed for every device. addMonitor, however, registers
            // indoor humidity, indoor temperature and the high temperature flag only on MOCO_DC
            // and MOCO_AC.
            ChangeBackColor(txbInTempIn, VAR_NAME.Cnt_nviInTemp);
            ChangeForeColor(swtInTempHigh, VAR_NAME.Cnt_nviInTempHigh);
            ChangeBackColor(txbLocalControlIn, VAR_NAME.Cnt_nviLocalCtrl);
            ChangeForeColor(swtMaintenance, VAR_NAME.Cnt_nviMaintnce);
            ChangeBackColor(txbOccManContrIn, VAR_NAME.Cnt_nviOccManCmd);
            ChangeBackColor(txbOccSensorIn, VAR_NAME.Cnt_nviOccSensor);
            ChangeBackColor(txbOutdoorRHIn, VAR_NAME.Cnt_nviOutdoorRH);
            ChangeBackColor(txbOutTemperatureIn, VAR_NAME.Cnt_nviOutTemp);
            ChangeForeColor(swtOverride, VAR_NAME.Cnt_nviOverride);
            ChangeForeColor(swtRain, VAR_NAME.Cnt_nviRain);
            ChangeBackColor(txbSceneIn, VAR_NAME.Cnt_nviScene);
            ChangeBackColor(txbSetMaintenance, VAR_NAME.Cnt_nviSetMaint);
            ChangeBackColor(txbSetOverrideIn, VAR_NAME.Cnt_nviSetOverrd);
            ChangeBackColor(txbSunAzimuthIn, VAR_NAME.Cnt_nviSunAzimuth);
            ChangeBackColor(txbSunElevationIn, VAR_NAME.Cnt_nviSunElevatn);
            ChangeBackColor(txbSunGlobalRadIn, VAR_NAME.Cnt_nviSunGlobRad);
            ChangeBackColor(txbSunLuxIn, VAR_NAME.Cnt_nviSunLux);
            ChangeBackColor(txbTermLoadIn, VAR_NAME.Cnt_nviTermLoad);
            ChangeBackColor(txbWindDirIn, VAR_NAME.Cnt_nviWindDir);
            ChangeForeColor(swtWindowContact, VAR_NAME.Cnt_nviWindowCont);
            ChangeBackColor(txbWindSpeedIn, VAR_NAME.Cnt_nviWindSpeed);
            // The two output variables close the list, followed by the max send time property of
            // each output, which sits in the monitor section next to its output.
            ChangeBackColor(txbSettingOut, VAR_NAME.Cnt_nvoSetting);
            ChangeBackColor(txbStatusOut, VAR_NAME.Cnt_nvoStatus);
            ChangeBackColor(txbSettingOutMaxSendTime, VAR_NAME.Cnt_nvoSetting_SCPTmaxSendTime);
            ChangeBackColor(txbStateOutMaxSendTime, VAR_NAME.Cnt_nvoStatus_SCPTmaxSendTime);
        }
    }

}
