using System;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using LcaEnums;

namespace Sydera.MoCoPluginV2
{
    /// <summary>
    /// This partial class is for monitoring the network variables
    /// </summary>
    public partial class MoCoControl : MoCoInterface
    {
        #region Monitor

        private void addMonitor(ILcaNvMonitorPoints monPoints)
        {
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
            this.AddMonitorNv(VAR_NAME.Cnt_nvoSetting, monPoints); IncWait();
            this.AddMonitorNv(VAR_NAME.Cnt_nvoStatus, monPoints); IncWait();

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
            string dataPointValue = ((ILcaDataPoint)dataPoint).FormattedValue.ToString();

            // Show the value in the matching control.
            switch (nvMonitorPointName)
            {
                case VAR_NAME.Cnt_nviAutoMode:
                    this.hClass.SetDisplayVal(this.swtAutoMode, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviDawn:
                    this.hClass.SetDisplayVal(this.swtDawn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviDusk:
                    this.hClass.SetDisplayVal(this.swtDusk, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviFrost:
                    this.hClass.SetDisplayVal(this.swtFrost, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviGlare:
                    this.hClass.SetDisplayVal(this.swtGlare, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviGlobalCtrl:
                    this.hClass.SetDisplayVal(this.txbGlobalContrlIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviGroupCtrl:
                    this.hClass.SetDisplayVal(this.txbGroupControlIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviIceReset:
                    this.hClass.SetDisplayVal(this.swtIceReset, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviIllumLev:
                    this.hClass.SetDisplayVal(this.txbIllumlevelIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviIndoorRH:
                    this.hClass.SetDisplayVal(this.txbIndoorRHIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviInTemp:
                    this.hClass.SetDisplayVal(this.txbInTempIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviInTempHigh:
                    this.hClass.SetDisplayVal(this.swtInTempHigh, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviLocalCtrl:
                    this.hClass.SetDisplayVal(this.txbLocalControlIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviMaintnce:
                    this.hClass.SetDisplayVal(this.swtMaintenance, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviOccManCmd:
                    this.hClass.SetDisplayVal(this.txbOccManContrIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviOccSensor:
                    this.hClass.SetDisplayVal(this.txbOccSensorIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviOutdoorRH:
                    this.hClass.SetDisplayVal(this.txbOutdoorRHIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviOutTemp:
                    this.hClass.SetDisplayVal(this.txbOutTemperatureIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviOverride:
                    this.hClass.SetDisplayVal(this.swtOverride, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviRain:
                    this.hClass.SetDisplayVal(this.swtRain, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviScene:
                    this.hClass.SetDisplayVal(this.txbSceneIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviSetMaint:
                    this.hClass.SetDisplayVal(this.txbSetMaintenance, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviSetOverrd:
                    this.hClass.SetDisplayVal(this.txbSetOverrideIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviSunAzimuth:
                    this.hClass.SetDisplayVal(this.txbSunAzimuthIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviSunElevatn:
                    this.hClass.SetDisplayVal(this.txbSunElevationIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviSunGlobRad:
                    this.hClass.SetDisplayVal(this.txbSunGlobalRadIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviSunLux:
                    this.hClass.SetDisplayVal(this.txbSunLuxIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviTermLoad:
                    this.hClass.SetDisplayVal(this.txbTermLoadIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviWindDir:
                    this.hClass.SetDisplayVal(this.txbWindDirIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviWindowCont:
                    this.hClass.SetDisplayVal(this.swtWindowContact, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nviWindSpeed:
                    this.hClass.SetDisplayVal(this.txbWindSpeedIn, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nvoSetting:
                    this.hClass.SetDisplayVal(this.txbSettingOut, dataPointValue);
                    break;
                case VAR_NAME.Cnt_nvoStatus:
                    this.hClass.SetDisplayVal(this.txbStatusOut, dataPointValue);
                    break;
            }

        }
        #endregion

        private void btnMonitor_Click(object sender, EventArgs e)
        {
            if (btnMonitor.SetSwitch == false)
            {
                btnMonitor2.SetSwitch = btnMonitor.SetSwitch;
                this.Monitor(true, new DelAddMonitorPoints(this.addMonitor), "ControlMonitor");
                MoCoInterface.MonitorOn[4] = true;
            }
            else
            {
                btnMonitor2.SetSwitch = btnMonitor.SetSwitch;
                this.Monitor(false, new DelAddMonitorPoints(this.addMonitor), "ControlMonitor");
                MoCoInterface.MonitorOn[4] = false;
            }

        }

        private void btnMonitor2_Click(object sender, EventArgs e)
        {
            if (btnMonitor2.SetSwitch == false)
            {
                btnMonitor.SetSwitch = btnMonitor2.SetSwitch;
                this.Monitor(true, new DelAddMonitorPoints(this.addMonitor), "ControlMonitor");
                MoCoInterface.MonitorOn[4] = true;
            }
            else
            {
                btnMonitor.SetSwitch = btnMonitor2.SetSwitch;
                this.Monitor(false, new DelAddMonitorPoints(this.addMonitor), "ControlMonitor");
                MoCoInterface.MonitorOn[4] = false;
            }

        }
  }
}
