/*
 * Gives a set of text boxes double-click handlers, each calling hClass.ShowSetDlg with its own
 * box, one fixed VAR_NAME member and a one-space string. The handlers differ only in which box is
 * paired with which value, and none of them reads sender or e. The class also ends its disposal by
 * releasing its components container before passing disposal on to the base class.
 */
using System;
using System.Windows.Forms;

namespace Sydera.MoCoPluginV2
{
	public partial class MoCoControl : MoCoInterface
    {
        /// <summary>
        /// Every handler below names its target box directly instead of casting sender, so if a
        /// handler were attached to a different control it would still open the dialog for its own
        /// named box and VAR_NAME.
        /// </summary>
        private void txbRainPosition_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbRainPosition, VAR_NAME.Cnt_nviRain_UCPTrainPos8, " ");
        }

        private void txbIceOutdoorRelativeHumidity_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbIceOutdoorRelativeHumidity, VAR_NAME.Cnt_nviOutdoorRH_UCPTiceRH, " ");
        }

        private void txbFrostPosition_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbFrostPosition, VAR_NAME.Cnt_nviFrost_UCPTfrostPos9, " ");
        }

        /// <summary>
        /// The six scene boxes map in order to Cnt_nviScene_UCPTlocalIP1, then UCPTscenePos2
        /// through UCPTscenePos6, so txbScene0 pairs with the entry ending in 1 and txbScene5 with
        /// the one ending in 6; the suffix runs one ahead of the box index.
        /// </summary>
        private void txbScene0_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbScene0, VAR_NAME.Cnt_nviScene_UCPTlocalIP1, " ");
        }
        private void txbScene1_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbScene1, VAR_NAME.Cnt_nviScene_UCPTscenePos2, " ");
        }
        private void txbScene2_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbScene2, VAR_NAME.Cnt_nviScene_UCPTscenePos3, " ");
        }
        private void txbScene3_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbScene3, VAR_NAME.Cnt_nviScene_UCPTscenePos4, " ");
        }
        private void txbScene4_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbScene4, VAR_NAME.Cnt_nviScene_UCPTscenePos5, " ");
        }
        private void txbScene5_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbScene5, VAR_NAME.Cnt_nviScene_UCPTscenePos6, " ");
        }
        /// <summary>
        /// From here the input boxes pair with plain nvi entries that carry no UCPT or SCPT suffix,
        /// unlike the position, scene and threshold boxes above and below.
        /// </summary>
        private void txbGlobalContrlIn_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbGlobalContrlIn, VAR_NAME.Cnt_nviGlobalCtrl, " ");
        }
        private void txbGroupControlIn_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbGroupControlIn, VAR_NAME.Cnt_nviGroupCtrl, " ");
        }
        private void txbLocalControlIn_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbLocalControlIn, VAR_NAME.Cnt_nviLocalCtrl, " ");
        }
        private void txbOccManContrIn_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbOccManContrIn, VAR_NAME.Cnt_nviOccManCmd, " ");
        }
        private void txbOccSensorIn_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbOccSensorIn, VAR_NAME.Cnt_nviOccSensor, " ");
        }
        private void txbSceneIn_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbSceneIn, VAR_NAME.Cnt_nviScene, " ");
        }
        private void txbSetMaintenance_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbSetMaintenance, VAR_NAME.Cnt_nviSetMaint, " ");
        }
        private void txbSetOverrideIn_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbSetOverrideIn, VAR_NAME.Cnt_nviSetOverrd, " ");
        }
        private void txbWindowContactDefaultSetting_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbWindowContactDefaultSetting, VAR_NAME.Cnt_nviWindowCont_SCPTdefaultSetting, " ");
        }
        private void txbSettingOutMaxSendTime_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbSettingOutMaxSendTime, VAR_NAME.Cnt_nvoSetting_SCPTmaxSendTime, " ");
        }
        private void txbStateOutMaxSendTime_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txbStateOutMaxSendTime, VAR_NAME.Cnt_nvoStatus_SCPTmaxSendTime, " ");
        }
        /// <summary>
        /// The on and off sun thresholds are separate VAR_NAME entries, so each of these two boxes
        /// opens the dialog for its own value only.
        /// </summary>
        private void txtGlobSunOnThreshold_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txtGlobSunOnThreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOnThreshold, " ");
        }
        private void txtGlobSunOffThreshold_DoubleClick(object sender, EventArgs e)
        {
            hClass.ShowSetDlg(txtGlobSunOffThreshold, VAR_NAME.Cnt_nviSunGlobRad_UCPTsunOffThreshold, " ");
        }
        private void txbLocationLabel_TextChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// When disposing is false, only the base call runs and the components container is left
        /// alone.
        /// </summary>
        protected override void Dispose(bool disposing)
		{
			// The null check covers the case where no components container was ever created.
			if (disposing && (components != null)) {
				components.Dispose();
			}
			// The base call runs last on both paths, so base cleanup always follows the release of
			// components.
			base.Dispose(disposing);
		}
	}
}
