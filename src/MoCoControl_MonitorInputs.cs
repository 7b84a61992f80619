/*
 * Links each monitor and input control to one VAR_NAME entry and routes the user's actions on it
 * through hClass. Entering any control puts that variable's DescribeText into txbInfoNode. For
 * text boxes, Leave or the Return key passes the box to CheckInput, and Validating then calls
 * ChangeBackColor. For switches, Click shows the description, calls CheckInput and then calls
 * ChangeForeColor. For priority combos, a selection change calls CheckInput and then
 * ChangeBackColor. For setting boxes, a double-click opens ShowSetDlg for the box's variable. The
 * control and the VAR_NAME passed in each handler must match, or another variable is described or
 * checked.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Drawing.Design;

namespace Sydera.MoCoPluginV2
{
    /// <summary>
    /// MoCo control widget
    /// </summary>
    public partial class MoCoControl : MoCoInterface
    {
        #region Events

        /// <summary>
        /// Runs on every index change, including a change made in code such as InitForm's
        /// SelectedIndex assignment. CheckInput comes first, so ChangeBackColor sees its result.
        /// </summary>
        private void cobPriority12_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority12, cobPriority12);
            ChangeBackColor(cobPriority12, VAR_NAME.Cnt_UCPTnvPriority12);
        }

        /// <summary>
        /// Focusing the combo only updates the info text. The value reaches CheckInput only when
        /// the selection changes.
        /// </summary>
        private void cobPriority13_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority13);
        }

        /// <summary>
        /// Same two-step update as priority 12, keyed to priority 13.
        /// </summary>
        private void cobPriority13_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority13, cobPriority13);
            ChangeBackColor(cobPriority13, VAR_NAME.Cnt_UCPTnvPriority13);
        }

        /// <summary>
        /// Shows the priority 14 description when the combo gains focus.
        /// </summary>
        private void cobPriority14_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority14);
        }

        /// <summary>
        /// Checks the new priority 14 selection, then recolors the combo background.
        /// </summary>
        private void cobPriority14_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority14, cobPriority14);
            ChangeBackColor(cobPriority14, VAR_NAME.Cnt_UCPTnvPriority14);
        }

        /// <summary>
        /// Shows the priority 15 description when the combo gains focus.
        /// </summary>
        private void cobPriority15_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_UCPTnvPriority15);
        }

        /// <summary>
        /// Checks the new priority 15 selection, then recolors the combo background.
        /// </summary>
        private void cobPriority15_SelectedIndexChanged(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_UCPTnvPriority15, cobPriority15);
            ChangeBackColor(cobPriority15, VAR_NAME.Cnt_UCPTnvPriority15);
        }

        /// <summary>
        /// Shows the auto mode description when the switch gains focus.
        /// </summary>
        private void swtAutoMode_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviAutoMode);
        }

        /// <summary>
        /// The description is set again because a click on a switch that already has focus raises
        /// no Enter. Switches are recolored by foreground, not background, after CheckInput.
        /// </summary>
        private void swtAutoMode_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviAutoMode);
            hClass.CheckInput(VAR_NAME.Cnt_nviAutoMode, swtAutoMode);
            ChangeForeColor(swtAutoMode, VAR_NAME.Cnt_nviAutoMode);
        }

        private void swtDawn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviDawn);
        }

        /// <summary>
        /// Same click sequence as auto mode, for the dawn switch.
        /// </summary>
        private void swtDawn_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviDawn);
            hClass.CheckInput(VAR_NAME.Cnt_nviDawn, swtDawn);
            ChangeForeColor(swtDawn, VAR_NAME.Cnt_nviDawn);
        }

        private void swtDusk_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviDusk);
        }

        /// <summary>
        /// Same click sequence, for the dusk switch.
        /// </summary>
        private void swtDusk_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviDusk);
            hClass.CheckInput(VAR_NAME.Cnt_nviDusk, swtDusk);
            ChangeForeColor(swtDusk, VAR_NAME.Cnt_nviDusk);
        }

        private void swtFrost_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviFrost);
        }

        /// <summary>
        /// Same click sequence, for the frost switch.
        /// </summary>
        private void swtFrost_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviFrost);
            hClass.CheckInput(VAR_NAME.Cnt_nviFrost, swtFrost);
            ChangeForeColor(swtFrost, VAR_NAME.Cnt_nviFrost);
        }

        private void swtGlare_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviGlare);
        }

        /// <summary>
        /// Same click sequence, for the glare switch.
        /// </summary>
        private void swtGlare_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviGlare);
            hClass.CheckInput(VAR_NAME.Cnt_nviGlare, swtGlare);
            ChangeForeColor(swtGlare, VAR_NAME.Cnt_nviGlare);
        }

        /// <summary>
        /// Shows the global control description when the box gains focus.
        /// </summary>
        private void txbGlobalContrlIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviGlobalCtrl);
        }

        /// <summary>
        /// Runs on every focus loss, even when the text is unchanged, so CheckInput sees the same
        /// value again.
        /// </summary>
        private void txbGlobalContrlIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviGlobalCtrl, txbGlobalContrlIn);
        }
        /// <summary>
        /// Return calls the Leave handler directly, so the value is checked without moving focus.
        /// Validating is not raised then, so the background keeps its old color until focus
        /// actually leaves, and CheckInput runs again at that point. Any other key is ignored.
        /// </summary>
        private void txbGlobalContrlIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbGlobalContrlIn_Leave(sender, e);
            }
        }

        /// <summary>
        /// WinForms raises Validating after Leave, so the color follows the CheckInput call.
        /// e.Cancel is never set, so focus always moves on.
        /// </summary>
        private void txbGlobalContrlIn_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbGlobalContrlIn, VAR_NAME.Cnt_nviGlobalCtrl);
        }

        /// <summary>
        /// Group control uses the same four-handler pattern as global control.
        /// </summary>
        private void txbGroupControlIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviGroupCtrl);
        }

        /// <summary>
        /// Checks the group control text each time focus leaves the box.
        /// </summary>
        private void txbGroupControlIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviGroupCtrl, txbGroupControlIn);
        }
        /// <summary>
        /// Return checks the value in place, without recoloring.
        /// </summary>
        private void txbGroupControlIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbGroupControlIn_Leave(sender, e);
            }
        }

        private void txbGroupControlIn_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbGroupControlIn, VAR_NAME.Cnt_nviGroupCtrl);
        }

        /// <summary>
        /// Shows the ice reset description when the switch gains focus.
        /// </summary>
        private void swtIceReset_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIceReset);
        }

        /// <summary>
        /// Same click sequence, for the ice reset switch.
        /// </summary>
        private void swtIceReset_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIceReset);
            hClass.CheckInput(VAR_NAME.Cnt_nviIceReset, swtIceReset);
            ChangeForeColor(swtIceReset, VAR_NAME.Cnt_nviIceReset);
        }

        private void txbIllumlevelIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIllumLev);
        }

        /// <summary>
        /// Checks the illumination level text when focus leaves.
        /// </summary>
        private void txbIllumlevelIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviIllumLev, txbIllumlevelIn);
        }
        /// <summary>
        /// Return checks the illumination level without leaving the box.
        /// </summary>
        private void txbIllumlevelIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbIllumlevelIn_Leave(sender, e);
            }
        }

        /// <summary>
        /// Recolors after the Leave check, when focus moves away.
        /// </summary>
        private void txbIllumlevelIn_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbIllumlevelIn, VAR_NAME.Cnt_nviIllumLev);
        }

        private void txbIndoorRHIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviIndoorRH);
        }

        /// <summary>
        /// Checks indoor humidity on leave. InitForm may hide this box, and a hidden box cannot
        /// take focus, so these handlers do not run then.
        /// </summary>
        private void txbIndoorRHIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviIndoorRH, txbIndoorRHIn);
        }
        private void txbIndoorRHIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbIndoorRHIn_Leave(sender, e);
            }
        }

        private void txbIndoorRHIn_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbIndoorRHIn, VAR_NAME.Cnt_nviIndoorRH);
        }

        private void txbInTempIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTemp);
        }

        /// <summary>
        /// Checks the indoor temperature input on leave. It is hidden for the same two device ids
        /// as indoor humidity.
        /// </summary>
        private void txbInTempIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviInTemp, txbInTempIn);
        }
        private void txbInTempIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbInTempIn_Leave(sender, e);
            }
        }

        private void txbInTempIn_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbInTempIn, VAR_NAME.Cnt_nviInTemp);
        }

        private void swtInTempHigh_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTempHigh);
        }

        /// <summary>
        /// Same click sequence, for the indoor temperature high switch.
        /// </summary>
        private void swtInTempHigh_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviInTempHigh);
            hClass.CheckInput(VAR_NAME.Cnt_nviInTempHigh, swtInTempHigh);
            ChangeForeColor(swtInTempHigh, VAR_NAME.Cnt_nviInTempHigh);
        }

        private void txbLocalControlIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviLocalCtrl);
        }

        /// <summary>
        /// Checks the local control text when focus leaves.
        /// </summary>
        private void txbLocalControlIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviLocalCtrl, txbLocalControlIn);
        }
        private void txbLocalControlIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbLocalControlIn_Leave(sender, e);
            }
        }

        private void txbLocalControlIn_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbLocalControlIn, VAR_NAME.Cnt_nviLocalCtrl);
        }

        private void swtMaintenance_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviMaintnce);
        }

        /// <summary>
        /// Same click sequence, for the maintenance switch.
        /// </summary>
        private void swtMaintenance_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviMaintnce);
            hClass.CheckInput(VAR_NAME.Cnt_nviMaintnce, swtMaintenance);
            ChangeForeColor(swtMaintenance, VAR_NAME.Cnt_nviMaintnce);
        }

        private void txbOccManContrIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOccManCmd);
        }

        /// <summary>
        /// Checks the occupancy manual command text when focus leaves.
        /// </summary>
        private void txbOccManContrIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviOccManCmd, txbOccManContrIn);
        }
        private void txbOccManContrIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbOccManContrIn_Leave(sender, e);
            }
        }

        private void txbOccManContrIn_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbOccManContrIn, VAR_NAME.Cnt_nviOccManCmd);
        }

        private void txbOccSensorIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOccSensor);
        }

        /// <summary>
        /// Checks the occupancy sensor text when focus leaves.
        /// </summary>
        private void txbOccSensorIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviOccSensor, txbOccSensorIn);
        }
        private void txbOccSensorIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbOccSensorIn_Leave(sender, e);
            }
        }

        private void txbOccSensorIn_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbOccSensorIn, VAR_NAME.Cnt_nviOccSensor);
        }

        private void txbOutdoorRHIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOutdoorRH);
        }

        /// <summary>
        /// Checks outdoor humidity when focus leaves.
        /// </summary>
        private void txbOutdoorRHIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviOutdoorRH, txbOutdoorRHIn);
        }
        private void txbOutdoorRHIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbOutdoorRHIn_Leave(sender, e);
            }
        }

        private void txbOutdoorRHIn_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbOutdoorRHIn, VAR_NAME.Cnt_nviOutdoorRH);
        }

        private void txbOutTemperatureIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOutTemp);
        }

        /// <summary>
        /// Checks outdoor temperature when focus leaves.
        /// </summary>
        private void txbOutTemperatureIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviOutTemp, txbOutTemperatureIn);
        }
        private void txbOutTemperatureIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbOutTemperatureIn_Leave(sender, e);
            }
        }

        private void txbOutTemperatureIn_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbOutTemperatureIn, VAR_NAME.Cnt_nviOutTemp);
        }

        private void swtOverride_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOverride);
        }

        /// <summary>
        /// Same click sequence, for the override switch.
        /// </summary>
        private void swtOverride_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviOverride);
            hClass.CheckInput(VAR_NAME.Cnt_nviOverride, swtOverride);
            ChangeForeColor(swtOverride, VAR_NAME.Cnt_nviOverride);
        }

        private void swtRain_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviRain);
        }

        /// <summary>
        /// Same click sequence, for the rain switch.
        /// </summary>
        private void swtRain_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviRain);
            hClass.CheckInput(VAR_NAME.Cnt_nviRain, swtRain);
            ChangeForeColor(swtRain, VAR_NAME.Cnt_nviRain);
        }

        private void txbSceneIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviScene);
        }

        /// <summary>
        /// Checks the scene text when focus leaves.
        /// </summary>
        private void txbSceneIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviScene, txbSceneIn);
        }
        private void txbSceneIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSceneIn_Leave(sender, e);
            }
        }

        private void txbSceneIn_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSceneIn, VAR_NAME.Cnt_nviScene);
        }

        private void txbSetMaintenance_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSetMaint);
        }

        /// <summary>
        /// Checks the set maintenance text when focus leaves.
        /// </summary>
        private void txbSetMaintenance_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSetMaint, txbSetMaintenance);
        }
        private void txbSetMaintenance_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSetMaintenance_Leave(sender, e);
            }
        }

        private void txbSetMaintenance_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSetMaintenance, VAR_NAME.Cnt_nviSetMaint);
        }

        private void txbSetOverrideIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSetOverrd);
        }

        /// <summary>
        /// Checks the set override text when focus leaves.
        /// </summary>
        private void txbSetOverrideIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSetOverrd, txbSetOverrideIn);
        }
        private void txbSetOverrideIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSetOverrideIn_Leave(sender, e);
            }
        }

        private void txbSetOverrideIn_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSetOverrideIn, VAR_NAME.Cnt_nviSetOverrd);
        }

        /// <summary>
        /// Sun azimuth has Enter, Leave and KeyDown handlers and no Validating handler, so leaving
        /// the box calls only CheckInput and no background recolor follows.
        /// </summary>
        private void txbSunAzimuthIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunAzimuth);
        }

        private void txbSunAzimuthIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunAzimuth, txbSunAzimuthIn);
        }
        private void txbSunAzimuthIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunAzimuthIn_Leave(sender, e);
            }
        }

        private void txbSunElevationIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunElevatn);
        }

        /// <summary>
        /// Checks the sun elevation text on leave. No recolor step is paired with it.
        /// </summary>
        private void txbSunElevationIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunElevatn, txbSunElevationIn);
        }
        private void txbSunElevationIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunElevationIn_Leave(sender, e);
            }
        }

        private void txbSunGlobalRadIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunGlobRad);
        }

        /// <summary>
        /// Checks the global radiation text on leave. No recolor step is paired with it.
        /// </summary>
        private void txbSunGlobalRadIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunGlobRad, txbSunGlobalRadIn);
        }
        private void txbSunGlobalRadIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunGlobalRadIn_Leave(sender, e);
            }
        }

        private void txbSunLuxIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux);
        }
        /// <summary>
        /// Checks the sun lux text on leave. No recolor step is paired with it.
        /// </summary>
        private void txbSunLuxIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux, txbSunLuxIn);
        }
        private void txbSunLuxIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSunLuxIn_Leave(sender, e);
            }
        }

        private void txbTermLoadIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviTermLoad);
        }

        /// <summary>
        /// Checks the thermal load text on leave. No recolor step is paired with it.
        /// </summary>
        private void txbTermLoadIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviTermLoad, txbTermLoadIn);
        }
        private void txbTermLoadIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbTermLoadIn_Leave(sender, e);
            }
        }

        private void txbWindDirIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindDir);
        }

        /// <summary>
        /// Checks the wind direction text on leave. No recolor step is paired with it.
        /// </summary>
        private void txbWindDirIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindDir, txbWindDirIn);
        }
        private void txbWindDirIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindDirIn_Leave(sender, e);
            }
        }

        private void swtWindowContact_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindowCont);
        }

        /// <summary>
        /// Same click sequence, for the window contact switch.
        /// </summary>
        private void swtWindowContact_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindowCont);
            hClass.CheckInput(VAR_NAME.Cnt_nviWindowCont, swtWindowContact);
            ChangeForeColor(swtWindowContact, VAR_NAME.Cnt_nviWindowCont);
        }

        private void txbWindSpeedIn_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindSpeed);
        }

        /// <summary>
        /// Checks the wind speed text on leave. No recolor step is paired with it.
        /// </summary>
        private void txbWindSpeedIn_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindSpeed, txbWindSpeedIn);
        }
        private void txbWindSpeedIn_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindSpeedIn_Leave(sender, e);
            }
        }

        /// <summary>
        /// The output boxes use the same describe and check pattern as the inputs.
        /// </summary>
        private void txbSettingOut_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nvoSetting);
        }

        /// <summary>
        /// Passes the setting output box to CheckInput when focus leaves.
        /// </summary>
        private void txbSettingOut_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nvoSetting, txbSettingOut);
        }
        private void txbSettingOut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSettingOut_Leave(sender, e);
            }
        }

        private void txbStatusOut_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nvoStatus);
        }

        /// <summary>
        /// Passes the status output box to CheckInput when focus leaves.
        /// </summary>
        private void txbStatusOut_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nvoStatus, txbStatusOut);
        }
        private void txbStatusOut_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbStatusOut_Leave(sender, e);
            }
        }

        /// <summary>
        /// This configuration value of the window contact input uses the full four-handler pattern.
        /// </summary>
        private void txbWindowContactDefaultSetting_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindowCont_SCPTdefaultSetting);
        }

        /// <summary>
        /// Checks the window contact default setting when focus leaves.
        /// </summary>
        private void txbWindowContactDefaultSetting_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindowCont_SCPTdefaultSetting, txbWindowContactDefaultSetting);
        }
        private void txbWindowContactDefaultSetting_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindowContactDefaultSetting_Leave(sender, e);
            }
        }

        private void txbWindowContactDefaultSetting_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbWindowContactDefaultSetting, VAR_NAME.Cnt_nviWindowCont_SCPTdefaultSetting);
        }

        private void txbWindowContactMaxReceiveTime_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviWindowCont_SCPTmaxRcvTime);
        }

        /// <summary>
        /// Checks the window contact maximum receive time when focus leaves.
        /// </summary>
        private void txbWindowContactMaxReceiveTime_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nviWindowCont_SCPTmaxRcvTime, txbWindowContactMaxReceiveTime);
        }
        private void txbWindowContactMaxReceiveTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbWindowContactMaxReceiveTime_Leave(sender, e);
            }
        }

        /// <summary>
        /// Recolors the window contact receive time box after the Leave check.
        /// </summary>
        private void txbWindowContactMaxReceiveTime_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbWindowContactMaxReceiveTime, VAR_NAME.Cnt_nviWindowCont_SCPTmaxRcvTime);
            txbRainMaxReceiveTime.Text     = txbFrostMaxReceiveTime.Text;
            txbWindMaxRecvTime.Text        = txbFrostMaxReceiveTime.Text;
        }

        private void txbSettingOutMaxSendTime_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nvoSetting_SCPTmaxSendTime);
        }

        /// <summary>
        /// Checks the setting output maximum send time when focus leaves.
        /// </summary>
        private void txbSettingOutMaxSendTime_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nvoSetting_SCPTmaxSendTime, txbSettingOutMaxSendTime);
        }

        /// <summary>
        /// Validating is declared before KeyDown here. The order of declaration has no effect,
        /// because WinForms still raises Leave before Validating.
        /// </summary>
        private void txbSettingOutMaxSendTime_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbSettingOutMaxSendTime, VAR_NAME.Cnt_nvoSetting_SCPTmaxSendTime);
        }
        private void txbSettingOutMaxSendTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbSettingOutMaxSendTime_Leave(sender, e);
            }
        }

        private void txbStateOutMaxSendTime_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nvoStatus_SCPTmaxSendTime);
        }

        /// <summary>
        /// Checks the status output maximum send time when focus leaves.
        /// </summary>
        private void txbStateOutMaxSendTime_Leave(object sender, EventArgs e)
        {
            hClass.CheckInput(VAR_NAME.Cnt_nvoStatus_SCPTmaxSendTime, txbStateOutMaxSendTime);
        }

        /// <summary>
        /// Recolors the status send time box once focus moves away.
        /// </summary>
        private void txbStateOutMaxSendTime_Validating(object sender, CancelEventArgs e)
        {
            ChangeBackColor(txbStateOutMaxSendTime, VAR_NAME.Cnt_nvoStatus_SCPTmaxSendTime);
        }
        private void txbStateOutMaxSendTime_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txbStateOutMaxSendTime_Leave(sender, e);
            }
        }

        /// <summary>
        /// Shows the sun-off angle description when the enum switch gains focus.
        /// </summary>
        private void mesSunOffAngleUsed_Enter(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse);
        }

        /// <summary>
        /// The enum switch follows the same click sequence as the on/off switches, ending with a
        /// foreground recolor.
        /// </summary>
        private void mesSunOffAngleUsed_Click(object sender, EventArgs e)
        {
            txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse);
            hClass.CheckInput(VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse, mesSunOffAngleUsed);
            ChangeForeColor(mesSunOffAngleUsed, VAR_NAME.Cnt_nviSunLux_UCPToffAngleUse);
        }
        
        /// <summary>
        /// A double-click opens ShowSetDlg for the box and its variable, with a single space as the
        /// third argument. These handlers call neither CheckInput nor a recolor.
        /// </summary>
        private void txbDefaultSetting_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbDefaultSetting, VAR_NAME.Cnt_SCPTdefaultSetting, " ");
        }

        /// <summary>
        /// Opens the setting dialog for the default position box.
        /// </summary>
        private void txbDefaultPosition_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbDefaultPosition, VAR_NAME.Cnt_UCPTdefaultPos, " ");
        }

        private void txbMaintenanceStatePosition_DoubleClick(object sender, EventArgs e)
        {
            // Opens the setting dialog for the maintenance position box.
            hClass.ShowSetDlg(txbMaintenanceStatePosition, VAR_NAME.Cnt_nviMaintnce_UCPTmaintPos15, " ");
        }

        private void txbOverridePositionPos_DoubleClick(object sender, EventArgs e)
        {
            // Opens the setting dialog for the override position box.
            hClass.ShowSetDlg(txbOverridePositionPos, VAR_NAME.Cnt_nviOverride_UCPToverrdPos14, " ");
        }

        private void txbWindPosition_DoubleClick(object sender, EventArgs e)
        {
            // Opens the setting dialog for the wind position box.
            hClass.ShowSetDlg(txbWindPosition, VAR_NAME.Cnt_nviWindSpeed_UCPTwindPos7, " ");
        }

        private void txbWindOrientation_DoubleClick(object sender, EventArgs e)
        {
            // Opens the dialog for wind orientation. Load draws the orientation picture from this
            // box's text.
            hClass.ShowSetDlg(txbWindOrientation, VAR_NAME.Cnt_nviWindDir_SCPTorientation, " ");
        }

        private void txbDawnPosition_DoubleClick(object sender, EventArgs e)
        {
            // Opens the setting dialog for the dawn position box.
            hClass.ShowSetDlg(txbDawnPosition, VAR_NAME.Cnt_nviDawn_UCPTdawnPos11, " ");
        }

        private void txbDuskPosition_DoubleClick(object sender, EventArgs e)
        {
            // Opens the setting dialog for the dusk position box.
            hClass.ShowSetDlg(txbDuskPosition, VAR_NAME.Cnt_nviDusk_UCPTduskPos12, " ");
        }

        private void txbGlarePosition_DoubleClick(object sender, EventArgs e)
        {
            // Opens the setting dialog for the glare position box.
            hClass.ShowSetDlg(txbGlarePosition, VAR_NAME.Cnt_nviGlare_UCPTglarePos13, " ");
        }

        private void txbSunOffPosition_DoubleClick(object sender, EventArgs e)
        {
            // Opens the setting dialog for the sun-off position box.
            hClass.ShowSetDlg(txbSunOffPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunOffPos16, " ");
        }

        private void txbSunPosition_DoubleClick(object sender, EventArgs e)
        {
            // Opens the setting dialog for the sun position box.
            hClass.ShowSetDlg(txbSunPosition, VAR_NAME.Cnt_nviSunLux_UCPTsunPos10, " ");
        }

        #endregion Events
    }
}
