/*
 * Registers the controller's input and output network variables as monitor points, sends each
 * incoming update to its display control, and lets two mirrored toggle buttons start or stop
 * monitoring. A click passes addMonitor to Monitor as a DelAddMonitorPoints delegate with the name
 * ControlMonitor, then records the on or off state in the shared MoCoInterface.MonitorOn array at
 * the controller slot. addMonitor adds the points one by one while stepping a wait display, then
 * installs ThisOnNvMonitorPointUpdateEvent as the handler. That handler reads the VAR_NAME from
 * each point's Tag and passes the value as text to hClass.SetDisplayVal.
 */
using System;
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPluginV2
{
    /// <summary>
    /// This partial class is for monitoring the network variables
    /// </summary>
    public partial class MoCoControl : MoCoInterface
    {
        #region Monitor

        /// <summary>
        /// The variables registered here must stay in step with the cases of
        /// ThisOnNvMonitorPointUpdateEvent, because an update only reaches the screen when its
        /// VAR_NAME has a case there.
        /// </summary>
        private void addMonitor(ILcaNvMonitorPoints monPoints)
        {
            // The wait display advances once for each IncWait call. On the MOCO_DC and MOCO_AC
            // paths there are 34 calls: 9 before the switch, 3 inside it, 21 after it and 1 for
            // the handler. Other device strings make 31 calls.
            this.ShowWait(34);

            this.AddMonitorNv(VAR_NAME.Cnt_nviAutoMode, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviDawn, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviDusk, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviFrost, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviGlare, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviGlobalCtrl, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviGroupCtrl, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviIceReset, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviIllumLev, monPoints); IncWait();

            // Indoor humidity, indoor temperature and the high temperature flag are registered
            // only for MOCO_DC and MOCO_AC. Any other string, including an unrecognised one, skips
            // them, so their display controls get no updates.
            switch (this.MoCoDevice)
            {
                case "MOCO_DC":
                    this.AddMonitorNv(VAR_NAME.Cnt_nviIndoorRH, monPoints); IncWait();
                    this.AddMonitorNv(VAR_NAME.Cnt_nviInTemp, monPoints); IncWait();
                    this.AddMonitorNv(VAR_NAME.Cnt_nviInTempHigh, monPoints); IncWait();
                    break;
                case "MOCO_AC":
                    this.AddMonitorNv(VAR_NAME.Cnt_nviIndoorRH, monPoints); IncWait();
                    this.AddMonitorNv(VAR_NAME.Cnt_nviInTemp, monPoints); IncWait();
                    this.AddMonitorNv(VAR_NAME.Cnt_nviInTempHigh, monPoints); IncWait();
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

            this.AddMonitorNv(VAR_NAME.Cnt_nviLocalCtrl, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviMaintnce, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviOccManCmd, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviOccSensor, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviOutdoorRH, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviOutTemp, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviOverride, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviRain, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviScene, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviSetMaint, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviSetOverrd, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviSunAzimuth, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviSunElevatn, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviSunGlobRad, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviSunLux, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviTermLoad, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviWindDir, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviWindowCont, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nviWindSpeed, monPoints); IncWait();
            // The two nvo output variables are monitored in the same collection as the inputs and
            // arrive through the same handler.
            this.AddMonitorNv(VAR_NAME.Cnt_nvoSetting, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nvoStatus, monPoints); IncWait();

            // The handler is assigned only after all points are added. This assignment is the last
            // counted wait step before CloseWait is called.
            this.EventHandler = new DelEventHandler(this.ThisOnNvMonitorPointUpdateEvent); IncWait();

            this.CloseWait();

        }
        /// <summary>
        /// Function to handle the monitoring network variables.
        /// </summary>
        private void ThisOnNvMonitorPointUpdateEvent(Object nvMonitorPoint, Object dataPoint, Object srcAddr)
        {
            // Determine which data point updated.
            VAR_NAME nvMonitorPointName = (VAR_NAME)((ILcaNvMonitorPoint)nvMonitorPoint).Tag;
            // FormattedValue is turned into a string with ToString, so every display receives text
            // whatever the variable type. The cast above requires the monitor point's Tag to hold
            // a VAR_NAME value.
            string dataPointValue = ((ILcaDataPoint)dataPoint).FormattedValue.ToString();

            // Show the value in the matching control.
            switch (nvMonitorPointName)
            {
                // Switch controls and text boxes both go through hClass.SetDisplayVal. A VAR_NAME
                // without a case falls through the switch and changes nothing on screen.
                case VAR_NAME.Cnt_nviAutoMode:
                    hClass.SetDisplayVal(this.swtAutoMode, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviDawn:
                    hClass.SetDisplayVal(this.swtDawn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviDusk:
                    hClass.SetDisplayVal(this.swtDusk, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviFrost:
                    hClass.SetDisplayVal(this.swtFrost, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviGlare:
                    hClass.SetDisplayVal(this.swtGlare, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviGlobalCtrl:
                    hClass.SetDisplayVal(this.txbGlobalContrlIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviGroupCtrl:
                    hClass.SetDisplayVal(this.txbGroupControlIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviIceReset:
                    hClass.SetDisplayVal(this.swtIceReset, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviIllumLev:
                    hClass.SetDisplayVal(this.txbIllumlevelIn, dataPointValue);
                    break;
                // Updates for these indoor variables come in only on device types where addMonitor
                // registered them.
                case VAR_NAME.Cnt_nviIndoorRH:
                    hClass.SetDisplayVal(this.txbIndoorRHIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviInTemp:
                    hClass.SetDisplayVal(this.txbInTempIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviInTempHigh:
                    hClass.SetDisplayVal(this.swtInTempHigh, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviLocalCtrl:
                    hClass.SetDisplayVal(this.txbLocalControlIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviMaintnce:
                    hClass.SetDisplayVal(this.swtMaintenance, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviOccManCmd:
                    hClass.SetDisplayVal(this.txbOccManContrIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviOccSensor:
                    hClass.SetDisplayVal(this.txbOccSensorIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviOutdoorRH:
                    hClass.SetDisplayVal(this.txbOutdoorRHIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviOutTemp:
                    hClass.SetDisplayVal(this.txbOutTemperatureIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviOverride:
                    hClass.SetDisplayVal(this.swtOverride, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviRain:
                    hClass.SetDisplayVal(this.swtRain, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviScene:
                    hClass.SetDisplayVal(this.txbSceneIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviSetMaint:
                    hClass.SetDisplayVal(this.txbSetMaintenance, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviSetOverrd:
                    hClass.SetDisplayVal(this.txbSetOverrideIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviSunAzimuth:
                    hClass.SetDisplayVal(this.txbSunAzimuthIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviSunElevatn:
                    hClass.SetDisplayVal(this.txbSunElevationIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviSunGlobRad:
                    hClass.SetDisplayVal(this.txbSunGlobalRadIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviSunLux:
                    hClass.SetDisplayVal(this.txbSunLuxIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviTermLoad:
                    hClass.SetDisplayVal(this.txbTermLoadIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviWindDir:
                    hClass.SetDisplayVal(this.txbWindDirIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviWindowCont:
                    hClass.SetDisplayVal(this.swtWindowContact, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviWindSpeed:
                    hClass.SetDisplayVal(this.txbWindSpeedIn, dataPointValue);
                    break;
                // Output updates share the switch with the inputs, so a single handler serves
                // every point that addMonitor adds.
                case VAR_NAME.Cnt_nvoSetting:
                    hClass.SetDisplayVal(this.txbSettingOut, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nvoStatus:
                    hClass.SetDisplayVal(this.txbStatusOut, dataPointValue);
                    break;
            }

        }
        #endregion

        /// <summary>
        /// The two monitor buttons mirror each other: each copies its own SetSwitch state to the
        /// other before acting, so both show the same state whichever one was clicked. A SetSwitch
        /// of false leads to Monitor(true, …) and true leads to Monitor(false, …).
        /// </summary>
        private void btnMonitor_Click(object sender, EventArgs e)
        {
            if (btnMonitor.SetSwitch == false)
            {
                btnMonitor2.SetSwitch = btnMonitor.SetSwitch;
                // Start and stop pass the same addMonitor delegate and the same ControlMonitor
                // name; only the boolean selects the direction.
                this.Monitor(true, new DelAddMonitorPoints(this.addMonitor), "ControlMonitor");
                // MonitorOn is reached through the MoCoInterface type, so the flag is shared
                // rather than held by this control. It is set after Monitor returns, so if Monitor
                // throws, the flag keeps its previous value.
                MoCoInterface.MonitorOn[(int)MONITOR_SEQ.Controler] = true;
            }
            else
            {
                btnMonitor2.SetSwitch = btnMonitor.SetSwitch;
                this.Monitor(false, new DelAddMonitorPoints(this.addMonitor), "ControlMonitor");
                MoCoInterface.MonitorOn[(int)MONITOR_SEQ.Controler] = false;
            }

        }

        /// <summary>
        /// This handler does the same as btnMonitor_Click with the roles of the two buttons
        /// swapped, so a change to either handler has to be repeated in the other.
        /// </summary>
        private void btnMonitor2_Click(object sender, EventArgs e)
        {
            if (btnMonitor2.SetSwitch == false)
            {
                btnMonitor.SetSwitch = btnMonitor2.SetSwitch;
                this.Monitor(true, new DelAddMonitorPoints(this.addMonitor), "ControlMonitor");
                MoCoInterface.MonitorOn[(int)MONITOR_SEQ.Controler] = true;
            }
            else
            {
                btnMonitor.SetSwitch = btnMonitor2.SetSwitch;
                this.Monitor(false, new DelAddMonitorPoints(this.addMonitor), "ControlMonitor");
                MoCoInterface.MonitorOn[(int)MONITOR_SEQ.Controler] = false;
            }

        }
  }
}
