/*
 * A Windows Forms view edits the settings of an actuator on a LON node and shows its network
 * variables live. InitForm points the shared hClass helper at this view's LonObject, and
 * UpdateNode then fills every control through hClass.GetValue. Apply writes the controls back in
 * SendNodeData, then reads them again and recolours them with CheckChanged. OK writes and closes
 * the host form. The monitor button registers eight variables through AddMonitor, and their
 * updates arrive in ThisOnNvMonitorPointUpdateEvent. Most edit fields use the same four handlers:
 * Enter shows help, Leave and Return check the input, and Validating recolours.
 */
using Echelon.LNS.Interop;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
namespace Sydera.MoCoPluginV2
{
/// <summary>
/// An MoCoInterface page for the AC actuator, built from designer code; the base class supplies the
/// progress dialog, monitoring, colouring and LonObject.
/// </summary>
public class MoCoActorAc : MoCoInterface
{
/// <summary>
/// Only builds the controls; no node values appear until InitForm is called.
/// </summary>
public MoCoActorAc()
{
this.InitializeComponent();
}
/// <summary>
/// Wired to Load in InitializeComponent but empty; the node is read in InitForm, not on load.
/// </summary>
private void MoCoActorAC_Load(object sender, EventArgs e)
{
}
/// <summary>
/// Call once after the view is placed and LonObject is set; every later read and write goes through
/// hClass.
/// </summary>
public void InitForm()
{
// Hands this view's LonObject to hClass before the device label, the device number and the node
// values are read through hClass.
hClass.LonObject = this.LonObject;
this.labMoCoDeviceShow.Text = hClass.GetMoCoDevice();
hClass.CalcDevNum();
this.UpdateNode();
// Shows the monitor button as on, then removes any registration named "ActorMonitor".
this.btnMonitor.SetSwitch = true;
base.DelMonitor("ActorMonitor");
}
/// <summary>
/// Splits the combined slat range on single spaces and needs exactly two parts, else it returns "?"
/// twice so callers can always index [0] and [1]. Example: "10 80" gives "10","80"; "10  80" (two
/// spaces) gives three parts, one empty, and so "?","?"; "" gives one part and so "?","?".
/// </summary>
public string[] GetSlatRange(string text)
{
string[] array = text.Split(new char[]
{
' '
});
if (array.Length != 2)
{
array = new string[]
{
"?",
"?"
};
}
return array;
}
/// <summary>
/// Inverse of GetSlatRange: down "10" and up "80" give "10 80"; a space inside either box makes the
/// round trip fall back to "?".
/// </summary>
public string CombineSlatRange()
{
return this.txbSlatRangeDownAC.Text + " " + this.txbSlatRangeUpAC.Text;
}
/// <summary>
/// Reads the values in a fixed order with one progress step per value; each GetValue fills the
/// given control from the node value named by VAR_NAME.
/// </summary>
public override void UpdateNode()
{
base.ShowWait(24);
hClass.GetValue(this.txbLocationLabelAC, VAR_NAME.Act_SCPTlocation);
base.IncWait();
hClass.GetValue(this.txbBacklashAC, VAR_NAME.Act_UCPTbacklash);
base.IncWait();
hClass.GetValue(this.txbCompensationTimeAC, VAR_NAME.Act_UCPTcompTime);
base.IncWait();
hClass.GetValue(this.mesLowerEndlimitSwitchAC, VAR_NAME.Act_UCPTlowEndLimSw);
base.IncWait();
hClass.GetValue(this.txbMoveCountAC, VAR_NAME.Act_UCPTmoveCount);
base.IncWait();
hClass.GetValue(this.txbRuntimeDownAC, VAR_NAME.Act_UCPTrunTimeDn);
base.IncWait();
hClass.GetValue(this.txbRuntimeTiltAC, VAR_NAME.Act_UCPTrunTimeTtilt);
base.IncWait();
hClass.GetValue(this.txbRuntimeUpAC, VAR_NAME.Act_UCPTrunTimeUp);
base.IncWait();
// The slat range arrives as one string in the combined box and is split into the two boxes the
// user edits.
hClass.GetValue(this.txbSlatRangeAC, VAR_NAME.Act_UCPTslatRange);
string[] slatRange = this.GetSlatRange(this.txbSlatRangeAC.Text);
this.txbSlatRangeDownAC.Text = slatRange[0];
this.txbSlatRangeUpAC.Text = slatRange[1];
base.IncWait();
hClass.GetValue(this.mesSlatShakeSwitchAC, VAR_NAME.Act_UCPTslatShakeFlg);
base.IncWait();
hClass.GetValue(this.txbStartDelay, VAR_NAME.Act_UCPTstartDelay);
base.IncWait();
hClass.GetValue(this.swtInteractionInAC, VAR_NAME.Act_nviInteraction);
base.IncWait();
hClass.GetValue(this.txbInteractionAC, VAR_NAME.Act_nviInteraction_UCPTinteract);
base.IncWait();
hClass.GetValue(this.txbOverrideInAC, VAR_NAME.Act_nviSblndOvr);
base.IncWait();
hClass.GetValue(this.txbSunBlindSetInAC, VAR_NAME.Act_nviSblndSet);
base.IncWait();
hClass.GetValue(this.txbSunBlindStatusInAC, VAR_NAME.Act_nviSblndStatus);
base.IncWait();
hClass.GetValue(this.swtLowerEndlimitOutAC, VAR_NAME.Act_nvoLowerEnd);
base.IncWait();
hClass.GetValue(this.txbUpMaxSndTimeAC, VAR_NAME.Act_nvoUpperEnd_SCPTmaxSendTime);
base.IncWait();
hClass.GetValue(this.txbLowMaxSndTimeAC, VAR_NAME.Act_nvoLowerEnd_SCPTmaxSendTime);
base.IncWait();
hClass.GetValue(this.txbSunblindForwardOutAC, VAR_NAME.Act_nvoSblndFwd);
base.IncWait();
hClass.GetValue(this.txbSunBlindStatOutAC, VAR_NAME.Act_nvoSblndStatus);
base.IncWait();
hClass.GetValue(this.txbSunBlndStatMaxSndTimeAC, VAR_NAME.Act_nvoSblndStatus_SCPTmaxSendTime);
base.IncWait();
hClass.GetValue(this.swtUpperEndlimitOutAC, VAR_NAME.Act_nvoUpperEnd);
base.IncWait();
base.CloseWait();
}
/// <summary>
/// Writes the controls back to the node in nearly the same order as UpdateNode reads them; Apply
/// stays disabled until the last write.
/// </summary>
private void SendNodeData()
{
this.btnApply.Enabled = false;
base.ShowWait(24);
// The slat-shake flag is written first, followed by a two-second pause on the calling UI thread
// before any other value.
hClass.SetValue(this.mesSlatShakeSwitchAC, VAR_NAME.Act_UCPTslatShakeFlg);
base.IncWait();
Thread.Sleep(2000);
hClass.SetValue(this.txbLocationLabelAC, VAR_NAME.Act_SCPTlocation);
base.IncWait();
hClass.SetValue(this.txbBacklashAC, VAR_NAME.Act_UCPTbacklash);
base.IncWait();
hClass.SetValue(this.txbCompensationTimeAC, VAR_NAME.Act_UCPTcompTime);
base.IncWait();
hClass.SetValue(this.mesLowerEndlimitSwitchAC, VAR_NAME.Act_UCPTlowEndLimSw);
base.IncWait();
base.IncWait();
hClass.SetValue(this.txbRuntimeDownAC, VAR_NAME.Act_UCPTrunTimeDn);
base.IncWait();
hClass.SetValue(this.txbRuntimeTiltAC, VAR_NAME.Act_UCPTrunTimeTtilt);
base.IncWait();
hClass.SetValue(this.txbRuntimeUpAC, VAR_NAME.Act_UCPTrunTimeUp);
base.IncWait();
// Rebuilds the combined slat range from the two edit boxes, since only the combined box is
// written.
this.txbSlatRangeAC.Text = this.CombineSlatRange();
hClass.SetValue(this.txbSlatRangeAC, VAR_NAME.Act_UCPTslatRange);
base.IncWait();
hClass.SetValue(this.txbStartDelay, VAR_NAME.Act_UCPTstartDelay);
base.IncWait();
hClass.SetValue(this.swtInteractionInAC, VAR_NAME.Act_nviInteraction);
base.IncWait();
hClass.SetValue(this.txbInteractionAC, VAR_NAME.Act_nviInteraction_UCPTinteract);
base.IncWait();
hClass.SetValue(this.txbOverrideInAC, VAR_NAME.Act_nviSblndOvr);
base.IncWait();
hClass.SetValue(this.txbSunBlindSetInAC, VAR_NAME.Act_nviSblndSet);
base.IncWait();
hClass.SetValue(this.txbSunBlindStatusInAC, VAR_NAME.Act_nviSblndStatus);
base.IncWait();
hClass.SetValue(this.swtLowerEndlimitOutAC, VAR_NAME.Act_nvoLowerEnd);
base.IncWait();
hClass.SetValue(this.txbUpMaxSndTimeAC, VAR_NAME.Act_nvoUpperEnd_SCPTmaxSendTime);
base.IncWait();
hClass.SetValue(this.txbLowMaxSndTimeAC, VAR_NAME.Act_nvoLowerEnd_SCPTmaxSendTime);
base.IncWait();
hClass.SetValue(this.txbSunblindForwardOutAC, VAR_NAME.Act_nvoSblndFwd);
base.IncWait();
hClass.SetValue(this.txbSunBlindStatOutAC, VAR_NAME.Act_nvoSblndStatus);
base.IncWait();
hClass.SetValue(this.txbSunBlndStatMaxSndTimeAC, VAR_NAME.Act_nvoSblndStatus_SCPTmaxSendTime);
base.IncWait();
hClass.SetValue(this.swtUpperEndlimitOutAC, VAR_NAME.Act_nvoUpperEnd);
base.IncWait();
base.CloseWait();
this.btnApply.Enabled = true;
}
/// <summary>
/// Enables or disables the four dialog buttons together around a read or write.
/// </summary>
private void ButEnable(bool val)
{
this.btnRefresh.Enabled = val;
this.btnApply.Enabled = val;
this.btnOk.Enabled = val;
this.btnCancel.Enabled = val;
}
/// <summary>
/// Rereads the node and recolours, with no write.
/// </summary>
private void btnRefresh_Click(object sender, EventArgs e)
{
this.ButEnable(false);
this.UpdateNode();
this.CheckChanged();
this.ButEnable(true);
}
/// <summary>
/// Write, then read back, then recolour, so the view shows what the node holds after the write.
/// </summary>
private void btnApply_Click(object sender, EventArgs e)
{
this.ButEnable(false);
this.SendNodeData();
this.UpdateNode();
this.CheckChanged();
this.ButEnable(true);
}
/// <summary>
/// Writes without reading back, then closes the host form. The view must sit two parents below a
/// MoCoPluginForm, or the cast or Parent access throws.
/// </summary>
private void btnOk_Click(object sender, EventArgs e)
{
this.ButEnable(false);
this.SendNodeData();
this.ButEnable(true);
((MoCoPluginForm)this.Parent.Parent).Close();
}
/// <summary>
/// Closes without writing; values already written by Apply stay on the node.
/// </summary>
private void btnCancel_Click(object sender, EventArgs e)
{
((MoCoPluginForm)this.Parent.Parent).Close();
}
/// <summary>
/// Recolours every bound control through the base ChangeBackColor (text boxes) or ChangeForeColor
/// (switches), each keyed by its VAR_NAME.
/// </summary>
public void CheckChanged()
{
this.ChangeBackColor(this.txbLocationLabelAC, VAR_NAME.Act_SCPTlocation);
this.ChangeBackColor(this.txbBacklashAC, VAR_NAME.Act_UCPTbacklash);
this.ChangeBackColor(this.txbCompensationTimeAC, VAR_NAME.Act_UCPTcompTime);
this.ChangeForeColor(this.mesLowerEndlimitSwitchAC, VAR_NAME.Act_UCPTlowEndLimSw);
this.ChangeBackColor(this.txbMoveCountAC, VAR_NAME.Act_UCPTmoveCount);
this.ChangeBackColor(this.txbRuntimeDownAC, VAR_NAME.Act_UCPTrunTimeDn);
this.ChangeBackColor(this.txbRuntimeTiltAC, VAR_NAME.Act_UCPTrunTimeTtilt);
this.ChangeBackColor(this.txbRuntimeUpAC, VAR_NAME.Act_UCPTrunTimeUp);
this.ChangeBackColor(this.txbSlatRangeAC, VAR_NAME.Act_UCPTslatRange);
// The two slat boxes have no VAR_NAME of their own, so they copy the colour of the combined box.
this.txbSlatRangeDownAC.BackColor = this.txbSlatRangeAC.BackColor;
this.txbSlatRangeUpAC.BackColor = this.txbSlatRangeAC.BackColor;
this.ChangeForeColor(this.mesSlatShakeSwitchAC, VAR_NAME.Act_UCPTslatShakeFlg);
this.ChangeBackColor(this.txbStartDelay, VAR_NAME.Act_UCPTstartDelay);
this.ChangeForeColor(this.swtInteractionInAC, VAR_NAME.Act_nviInteraction);
this.ChangeBackColor(this.txbInteractionAC, VAR_NAME.Act_nviInteraction_UCPTinteract);
this.ChangeBackColor(this.txbOverrideInAC, VAR_NAME.Act_nviSblndOvr);
this.ChangeBackColor(this.txbSunBlindSetInAC, VAR_NAME.Act_nviSblndSet);
this.ChangeBackColor(this.txbSunBlindStatusInAC, VAR_NAME.Act_nviSblndStatus);
this.ChangeForeColor(this.swtLowerEndlimitOutAC, VAR_NAME.Act_nvoLowerEnd);
this.ChangeBackColor(this.txbUpMaxSndTimeAC, VAR_NAME.Act_nvoUpperEnd_SCPTmaxSendTime);
this.ChangeBackColor(this.txbLowMaxSndTimeAC, VAR_NAME.Act_nvoLowerEnd_SCPTmaxSendTime);
this.ChangeBackColor(this.txbSunblindForwardOutAC, VAR_NAME.Act_nvoSblndFwd);
this.ChangeBackColor(this.txbSunBlindStatOutAC, VAR_NAME.Act_nvoSblndStatus);
this.ChangeBackColor(this.txbSunBlndStatMaxSndTimeAC, VAR_NAME.Act_nvoSblndStatus_SCPTmaxSendTime);
this.ChangeForeColor(this.swtUpperEndlimitOutAC, VAR_NAME.Act_nvoUpperEnd);
}
/// <summary>
/// The four input boxes that take double-clicks open hClass's set dialog for their value.
/// </summary>
private void txbInteractionAC_DoubleClick(object sender, EventArgs e)
{
hClass.ShowSetDlg(this.txbInteractionAC, VAR_NAME.Act_nviInteraction_UCPTinteract, " ");
}
private void txbOverrideInAC_DoubleClick(object sender, EventArgs e)
{
hClass.ShowSetDlg(this.txbOverrideInAC, VAR_NAME.Act_nviSblndOvr, " ");
}
private void txbSunBlindSetInAC_DoubleClick(object sender, EventArgs e)
{
hClass.ShowSetDlg(this.txbSunBlindSetInAC, VAR_NAME.Act_nviSblndSet, " ");
}
private void txbSunBlindStatusInAC_DoubleClick(object sender, EventArgs e)
{
hClass.ShowSetDlg(this.txbSunBlindStatusInAC, VAR_NAME.Act_nviSblndStatus, " ");
}
/// <summary>
/// Clears the help text whenever a tab is selected, so it never describes a field on the other
/// page.
/// </summary>
private void myTabControl1_Selected(object sender, TabControlEventArgs e)
{
this.txbInfoNode.Text = "";
}
/// <summary>
/// Callback passed to base.Monitor. The progress dialog has nine steps: eight variables plus the
/// handler assignment.
/// </summary>
private void AddMonitor(ILcaNvMonitorPoints monPoints)
{
base.ShowWait(9);
this.AddMonitorNv(VAR_NAME.Act_nviInteraction, monPoints);
base.IncWait();
this.AddMonitorNv(VAR_NAME.Act_nviSblndOvr, monPoints);
base.IncWait();
this.AddMonitorNv(VAR_NAME.Act_nviSblndSet, monPoints);
base.IncWait();
this.AddMonitorNv(VAR_NAME.Act_nviSblndStatus, monPoints);
base.IncWait();
this.AddMonitorNv(VAR_NAME.Act_nvoUpperEnd, monPoints);
base.IncWait();
this.AddMonitorNv(VAR_NAME.Act_nvoSblndFwd, monPoints);
base.IncWait();
this.AddMonitorNv(VAR_NAME.Act_nvoSblndStatus, monPoints);
base.IncWait();
this.AddMonitorNv(VAR_NAME.Act_nvoLowerEnd, monPoints);
base.IncWait();
// Routes every monitor update to ThisOnNvMonitorPointUpdateEvent.
this.EventHandler = new MoCoInterface.DelEventHandler(this.ThisOnNvMonitorPointUpdateEvent);
base.IncWait();
base.CloseWait();
}
/// <summary>
/// Casts the monitor point's Tag to VAR_NAME and shows the formatted value in the matching control.
/// The eight cases match the eight variables added in AddMonitor; any other tag does nothing.
/// </summary>
private void ThisOnNvMonitorPointUpdateEvent(object nvMonitorPoint, object dataPoint, object srcAddr)
{
VAR_NAME varName = (VAR_NAME)((ILcaNvMonitorPoint)nvMonitorPoint).Tag;
string text = ((ILcaDataPoint)dataPoint).FormattedValue.ToString();
switch (varName)
{
case VAR_NAME.Act_nviInteraction:
hClass.SetDisplayVal(this.swtInteractionInAC, text);
break;
case VAR_NAME.Act_nviSblndOvr:
hClass.SetDisplayVal(this.txbOverrideInAC, text);
break;
case VAR_NAME.Act_nviSblndSet:
hClass.SetDisplayVal(this.txbSunBlindSetInAC, text);
break;
case VAR_NAME.Act_nviSblndStatus:
hClass.SetDisplayVal(this.txbSunBlindStatusInAC, text);
break;
case VAR_NAME.Act_nvoLowerEnd:
hClass.SetDisplayVal(this.swtLowerEndlimitOutAC, text);
break;
case VAR_NAME.Act_nvoSblndFwd:
hClass.SetDisplayVal(this.txbSunblindForwardOutAC, text);
break;
case VAR_NAME.Act_nvoSblndStatus:
hClass.SetDisplayVal(this.txbSunBlindStatOutAC, text);
break;
case VAR_NAME.Act_nvoUpperEnd:
hClass.SetDisplayVal(this.swtUpperEndlimitOutAC, text);
break;
}
}
/// <summary>
/// When the switch reads off, monitoring starts under "ActorMonitor" and the ActAC slot of the
/// shared static MonitorOn array is set; otherwise monitoring stops and the slot is cleared.
/// </summary>
private void btnMonitor_Click(object sender, EventArgs e)
{
if (!this.btnMonitor.SetSwitch)
{
base.Monitor(true, new MoCoInterface.DelAddMonitorPoints(this.AddMonitor), "ActorMonitor");
MoCoInterface.MonitorOn[(int)MONITOR_SEQ.ActAC] = true;
return;
}
base.Monitor(false, new MoCoInterface.DelAddMonitorPoints(this.AddMonitor), "ActorMonitor");
MoCoInterface.MonitorOn[(int)MONITOR_SEQ.ActAC] = false;
}
/// <summary>
/// Enter handlers show the field's description in txbInfoNode.
/// </summary>
private void txbLocationLabelAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_SCPTlocation);
}
/// <summary>
/// Leave handlers pass the field to hClass.CheckInput for its VAR_NAME.
/// </summary>
private void txbLocationLabelAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_SCPTlocation, this.txbLocationLabelAC);
}
/// <summary>
/// Return runs the same check as leaving the field, without moving focus.
/// </summary>
private void txbLocationLabelAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbLocationLabelAC_Leave(sender, e);
}
}
/// <summary>
/// Validating recolours the field after the edit.
/// </summary>
private void txbLocationLabelAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbLocationLabelAC, VAR_NAME.Act_SCPTlocation);
}
private void txbBacklashAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_UCPTbacklash);
}
private void txbBacklashAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_UCPTbacklash, this.txbBacklashAC);
}
private void txbBacklashAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbBacklashAC_Leave(sender, e);
}
}
private void txbBacklashAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbBacklashAC, VAR_NAME.Act_UCPTbacklash);
}
private void txbCompensationTimeAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_UCPTcompTime);
}
private void txbCompensationTimeAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_UCPTcompTime, this.txbCompensationTimeAC);
}
private void txbCompensationTimeAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbCompensationTimeAC_Leave(sender, e);
}
}
private void txbCompensationTimeAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbCompensationTimeAC, VAR_NAME.Act_UCPTcompTime);
}
private void mesLowerEndlimitSwitchAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_UCPTlowEndLimSw);
}
/// <summary>
/// A click on this enum switch shows help, checks the new state and recolours the switch in one
/// step, since a switch has no Leave or Validating handler.
/// </summary>
private void mesLowerEndlimitSwitchAC_Click(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_UCPTlowEndLimSw);
hClass.CheckInput(VAR_NAME.Act_UCPTlowEndLimSw, this.mesLowerEndlimitSwitchAC);
this.ChangeForeColor(this.mesLowerEndlimitSwitchAC, VAR_NAME.Act_UCPTlowEndLimSw);
}
/// <summary>
/// Move count is read-only, so it has help and recolouring but no input check.
/// </summary>
private void txbMoveCountAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_UCPTmoveCount);
}
private void txbMoveCountAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbMoveCountAC, VAR_NAME.Act_UCPTmoveCount);
}
private void txbRuntimeDownAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_UCPTrunTimeDn);
}
private void txbRuntimeDownAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_UCPTrunTimeDn, this.txbRuntimeDownAC);
}
private void txbRuntimeDownAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbRuntimeDownAC_Leave(sender, e);
}
}
private void txbRuntimeDownAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbRuntimeDownAC, VAR_NAME.Act_UCPTrunTimeDn);
}
private void txbRuntimeTiltAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_UCPTrunTimeTtilt);
}
private void txbRuntimeTiltAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_UCPTrunTimeTtilt, this.txbRuntimeTiltAC);
}
private void txbRuntimeTiltAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbRuntimeTiltAC_Leave(sender, e);
}
}
private void txbRuntimeTiltAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbRuntimeTiltAC, VAR_NAME.Act_UCPTrunTimeTtilt);
}
private void txbRuntimeUpAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_UCPTrunTimeUp);
}
private void txbRuntimeUpAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_UCPTrunTimeUp, this.txbRuntimeUpAC);
}
private void txbRuntimeUpAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbRuntimeUpAC_Leave(sender, e);
}
}
private void txbRuntimeUpAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbRuntimeUpAC, VAR_NAME.Act_UCPTrunTimeUp);
}
/// <summary>
/// The two slat boxes share these four handlers; the combined box has none of its own.
/// </summary>
private void txbSlatRangeAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_UCPTslatRange);
}
/// <summary>
/// Joins the two boxes, checks the joined value, then splits it back, so any change CheckInput
/// makes to the combined text shows in both boxes. A result without exactly one space turns both
/// into "?".
/// </summary>
private void txbSlatRangeAC_Leave(object sender, EventArgs e)
{
this.txbSlatRangeAC.Text = this.CombineSlatRange();
hClass.CheckInput(VAR_NAME.Act_UCPTslatRange, this.txbSlatRangeAC);
string[] slatRange = this.GetSlatRange(this.txbSlatRangeAC.Text);
this.txbSlatRangeDownAC.Text = slatRange[0];
this.txbSlatRangeUpAC.Text = slatRange[1];
}
private void txbSlatRangeAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbSlatRangeAC_Leave(sender, e);
}
}
/// <summary>
/// Both slat boxes take the colour of the combined value.
/// </summary>
private void txbSlatRangeAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbSlatRangeAC, VAR_NAME.Act_UCPTslatRange);
this.txbSlatRangeDownAC.BackColor = this.txbSlatRangeAC.BackColor;
this.txbSlatRangeUpAC.BackColor = this.txbSlatRangeAC.BackColor;
}
/// <summary>
/// Unlike the other switches, the click here only shows help; the check and recolouring happen on
/// Enter.
/// </summary>
private void mesSlatShakeSwitchAC_Click(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_UCPTslatShakeFlg);
}
private void mesSlatShakeSwitchAC_Enter(object sender, EventArgs e)
{
// The description uses Act_UCPTslatShake, while the check and colour use Act_UCPTslatShakeFlg.
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_UCPTslatShake);
hClass.CheckInput(VAR_NAME.Act_UCPTslatShakeFlg, this.mesSlatShakeSwitchAC);
this.ChangeForeColor(this.mesSlatShakeSwitchAC, VAR_NAME.Act_UCPTslatShakeFlg);
}
private void txbStartDelay_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_UCPTstartDelay);
}
private void txbStartDelay_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_UCPTstartDelay, this.txbStartDelay);
}
private void txbStartDelay_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbStartDelay_Leave(sender, e);
}
}
private void txbStartDelay_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbStartDelay, VAR_NAME.Act_UCPTstartDelay);
}
private void swtInteractionInAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nviInteraction);
}
private void swtInteractionInAC_Click(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nviInteraction);
hClass.CheckInput(VAR_NAME.Act_nviInteraction, this.swtInteractionInAC);
this.ChangeForeColor(this.swtInteractionInAC, VAR_NAME.Act_nviInteraction);
}
private void txbInteractionAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nviInteraction_UCPTinteract);
}
private void txbInteractionAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_nviInteraction_UCPTinteract, this.txbInteractionAC);
}
private void txbInteractionAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbInteractionAC_Leave(sender, e);
}
}
private void txbInteractionAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbInteractionAC, VAR_NAME.Act_nviInteraction_UCPTinteract);
}
private void txbOverrideInAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nviSblndOvr);
}
private void txbOverrideInAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_nviSblndOvr, this.txbOverrideInAC);
}
private void txbOverrideInAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbOverrideInAC_Leave(sender, e);
}
}
private void txbOverrideInAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbOverrideInAC, VAR_NAME.Act_nviSblndOvr);
}
private void txbSunBlindSetInAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nviSblndSet);
}
private void txbSunBlindSetInAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_nviSblndSet, this.txbSunBlindSetInAC);
}
private void txbSunBlindSetInAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbSunBlindSetInAC_Leave(sender, e);
}
}
private void txbSunBlindSetInAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbSunBlindSetInAC, VAR_NAME.Act_nviSblndSet);
}
private void txbSunBlindStatusInAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nviSblndStatus);
}
private void txbSunBlindStatusInAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_nviSblndStatus, this.txbSunBlindStatusInAC);
}
private void txbSunBlindStatusInAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbSunBlindStatusInAC_Leave(sender, e);
}
}
private void txbSunBlindStatusInAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbSunBlindStatusInAC, VAR_NAME.Act_nviSblndStatus);
}
/// <summary>
/// The output switches are set NoClick in the designer; their click handlers still check and
/// recolour.
/// </summary>
private void swtLowerEndlimitOutAC_Click(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nvoLowerEnd);
hClass.CheckInput(VAR_NAME.Act_nvoLowerEnd, this.swtLowerEndlimitOutAC);
this.ChangeForeColor(this.swtLowerEndlimitOutAC, VAR_NAME.Act_nvoLowerEnd);
}
private void txbSunBlndStatMaxSndTimeAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nvoSblndStatus_SCPTmaxSendTime);
}
private void txbSunBlndStatMaxSndTimeAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_nvoSblndStatus_SCPTmaxSendTime, this.txbSunBlndStatMaxSndTimeAC);
}
private void txbSunBlndStatMaxSndTimeAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbSunBlndStatMaxSndTimeAC_Leave(sender, e);
}
}
private void txbSunBlndStatMaxSndTimeAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbSunBlndStatMaxSndTimeAC, VAR_NAME.Act_nvoSblndStatus_SCPTmaxSendTime);
}
private void swtUpperEndlimitOutAC_Click(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nvoUpperEnd);
hClass.CheckInput(VAR_NAME.Act_nvoUpperEnd, this.swtUpperEndlimitOutAC);
this.ChangeForeColor(this.swtUpperEndlimitOutAC, VAR_NAME.Act_nvoUpperEnd);
}
private void txbUpMaxSndTimeAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nvoUpperEnd_SCPTmaxSendTime);
}
private void txbUpMaxSndTimeAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_nvoUpperEnd_SCPTmaxSendTime, this.txbUpMaxSndTimeAC);
}
private void txbUpMaxSndTimeAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbUpMaxSndTimeAC_Leave(sender, e);
}
}
private void txbUpMaxSndTimeAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbUpMaxSndTimeAC, VAR_NAME.Act_nvoUpperEnd_SCPTmaxSendTime);
}
private void txbLowMaxSndTimeAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nvoLowerEnd_SCPTmaxSendTime);
}
private void txbLowMaxSndTimeAC_Leave(object sender, EventArgs e)
{
hClass.CheckInput(VAR_NAME.Act_nvoLowerEnd_SCPTmaxSendTime, this.txbLowMaxSndTimeAC);
}
private void txbLowMaxSndTimeAC_KeyDown(object sender, KeyEventArgs e)
{
if (e.KeyCode == Keys.Return)
{
this.txbLowMaxSndTimeAC_Leave(sender, e);
}
}
private void txbLowMaxSndTimeAC_Validating(object sender, CancelEventArgs e)
{
this.ChangeBackColor(this.txbLowMaxSndTimeAC, VAR_NAME.Act_nvoLowerEnd_SCPTmaxSendTime);
}
/// <summary>
/// These Enter handlers only show help for the read-only outputs.
/// </summary>
private void txbLowerEndlimitOutAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nvoLowerEnd);
}
private void txbUpperEndlimitOutAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nvoUpperEnd);
}
private void txbSunblindForwardOutAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nvoSblndFwd);
}
private void txbSunBlindStatOutAC_Enter(object sender, EventArgs e)
{
this.txbInfoNode.Text = hClass.DescribeText(VAR_NAME.Act_nvoSblndStatus);
}
/// <summary>
/// Disposes the designer container, then the base control.
/// </summary>
protected override void Dispose(bool disposing)
{
if (disposing && this.components != null)
{
this.components.Dispose();
}
base.Dispose(disposing);
}
/// <summary>
/// Designer layout: the first tab holds the settings and the second holds the live variables and
/// the monitor button. The slat up and down boxes share the txbSlatRangeAC handlers, the combined
/// box has no handlers, and the output boxes and move count are read-only.
/// </summary>
private void InitializeComponent()
{
ComponentResourceManager componentResourceManager = new ComponentResourceManager(typeof(MoCoActorAc));
this.labRuntimeDownAC = new Label();
this.txbSlatRangeUpAC = new TextBox();
this.labRuntimeUpAC = new Label();
this.labRuntimeTiltAC = new Label();
this.labCompensationTimeAC = new Label();
this.labBacklashUpAC = new Label();
this.labSlatRangeAC = new Label();
this.txbCompensationTimeAC = new TextBox();
this.txbBacklashAC = new TextBox();
this.txbRuntimeTiltAC = new TextBox();
this.txbRuntimeUpAC = new TextBox();
this.txbRuntimeDownAC = new TextBox();
this.label4 = new Label();
this.txbLocationLabelAC = new TextBox();
this.labProductSdettingLocationLabelAC = new Label();
this.myTabControl1 = new MyTabControl();
this.tabPage1 = new TabPage();
this.txbUpMaxSndTimeAC = new TextBox();
this.label18 = new Label();
this.mesSlatShakeSwitchAC = new MyEnumSwitch();
this.label17 = new Label();
this.txbSlatRangeAC = new TextBox();
this.txbStartDelay = new TextBox();
this.labStartDelay = new Label();
this.pictureBox1 = new PictureBox();
this.label16 = new Label();
this.label15 = new Label();
this.txbSlatRangeDownAC = new TextBox();
this.mesLowerEndlimitSwitchAC = new MyEnumSwitch();
this.txbInteractionAC = new TextBox();
this.label13 = new Label();
this.txbMoveCountAC = new TextBox();
this.label6 = new Label();
this.txbLowMaxSndTimeAC = new TextBox();
this.label11 = new Label();
this.txbSunBlndStatMaxSndTimeAC = new TextBox();
this.label12 = new Label();
this.tabPage2 = new TabPage();
this.swtUpperEndlimitOutAC = new MySwitch();
this.swtLowerEndlimitOutAC = new MySwitch();
this.swtInteractionInAC = new MySwitch();
this.txbSunBlindStatOutAC = new TextBox();
this.label10 = new Label();
this.txbSunblindForwardOutAC = new TextBox();
this.label9 = new Label();
this.label8 = new Label();
this.label7 = new Label();
this.txbSunBlindStatusInAC = new TextBox();
this.label5 = new Label();
this.txbSunBlindSetInAC = new TextBox();
this.label3 = new Label();
this.txbOverrideInAC = new TextBox();
this.label2 = new Label();
this.label1 = new Label();
this.btnMonitor = new MyMonitorBtn();
this.btnOk = new Button();
this.btnCancel = new Button();
this.btnApply = new Button();
this.btnRefresh = new Button();
this.labMoCoDeviceShow = new Label();
this.label14 = new Label();
this.labNode = new Label();
this.labInfoNVS = new Label();
this.txbInfoNode = new TextBox();
this.panel1 = new Panel();
this.pictureBox2 = new PictureBox();
this.myTabControl1.SuspendLayout();
this.tabPage1.SuspendLayout();
((ISupportInitialize)this.pictureBox1).BeginInit();
this.tabPage2.SuspendLayout();
this.panel1.SuspendLayout();
((ISupportInitialize)this.pictureBox2).BeginInit();
base.SuspendLayout();
componentResourceManager.ApplyResources(this.labRuntimeDownAC, "labRuntimeDownAC");
this.labRuntimeDownAC.Name = "labRuntimeDownAC";
componentResourceManager.ApplyResources(this.txbSlatRangeUpAC, "txbSlatRangeUpAC");
this.txbSlatRangeUpAC.Name = "txbSlatRangeUpAC";
this.txbSlatRangeUpAC.Enter += this.txbSlatRangeAC_Enter;
this.txbSlatRangeUpAC.KeyDown += this.txbSlatRangeAC_KeyDown;
this.txbSlatRangeUpAC.Leave += this.txbSlatRangeAC_Leave;
this.txbSlatRangeUpAC.Validating += this.txbSlatRangeAC_Validating;
componentResourceManager.ApplyResources(this.labRuntimeUpAC, "labRuntimeUpAC");
this.labRuntimeUpAC.Name = "labRuntimeUpAC";
componentResourceManager.ApplyResources(this.labRuntimeTiltAC, "labRuntimeTiltAC");
this.labRuntimeTiltAC.Name = "labRuntimeTiltAC";
componentResourceManager.ApplyResources(this.labCompensationTimeAC, "labCompensationTimeAC");
this.labCompensationTimeAC.Name = "labCompensationTimeAC";
componentResourceManager.ApplyResources(this.labBacklashUpAC, "labBacklashUpAC");
this.labBacklashUpAC.Name = "labBacklashUpAC";
componentResourceManager.ApplyResources(this.labSlatRangeAC, "labSlatRangeAC");
this.labSlatRangeAC.Name = "labSlatRangeAC";
componentResourceManager.ApplyResources(this.txbCompensationTimeAC, "txbCompensationTimeAC");
this.txbCompensationTimeAC.Name = "txbCompensationTimeAC";
this.txbCompensationTimeAC.Enter += this.txbCompensationTimeAC_Enter;
this.txbCompensationTimeAC.KeyDown += this.txbCompensationTimeAC_KeyDown;
this.txbCompensationTimeAC.Leave += this.txbCompensationTimeAC_Leave;
this.txbCompensationTimeAC.Validating += this.txbCompensationTimeAC_Validating;
componentResourceManager.ApplyResources(this.txbBacklashAC, "txbBacklashAC");
this.txbBacklashAC.Name = "txbBacklashAC";
this.txbBacklashAC.Enter += this.txbBacklashAC_Enter;
this.txbBacklashAC.KeyDown += this.txbBacklashAC_KeyDown;
this.txbBacklashAC.Leave += this.txbBacklashAC_Leave;
this.txbBacklashAC.Validating += this.txbBacklashAC_Validating;
componentResourceManager.ApplyResources(this.txbRuntimeTiltAC, "txbRuntimeTiltAC");
this.txbRuntimeTiltAC.Name = "txbRuntimeTiltAC";
this.txbRuntimeTiltAC.Enter += this.txbRuntimeTiltAC_Enter;
this.txbRuntimeTiltAC.KeyDown += this.txbRuntimeTiltAC_KeyDown;
this.txbRuntimeTiltAC.Leave += this.txbRuntimeTiltAC_Leave;
this.txbRuntimeTiltAC.Validating += this.txbRuntimeTiltAC_Validating;
componentResourceManager.ApplyResources(this.txbRuntimeUpAC, "txbRuntimeUpAC");
this.txbRuntimeUpAC.Name = "txbRuntimeUpAC";
this.txbRuntimeUpAC.Enter += this.txbRuntimeUpAC_Enter;
this.txbRuntimeUpAC.KeyDown += this.txbRuntimeUpAC_KeyDown;
this.txbRuntimeUpAC.Leave += this.txbRuntimeUpAC_Leave;
this.txbRuntimeUpAC.Validating += this.txbRuntimeUpAC_Validating;
componentResourceManager.ApplyResources(this.txbRuntimeDownAC, "txbRuntimeDownAC");
this.txbRuntimeDownAC.Cursor = Cursors.IBeam;
this.txbRuntimeDownAC.Name = "txbRuntimeDownAC";
this.txbRuntimeDownAC.Enter += this.txbRuntimeDownAC_Enter;
this.txbRuntimeDownAC.KeyDown += this.txbRuntimeDownAC_KeyDown;
this.txbRuntimeDownAC.Leave += this.txbRuntimeDownAC_Leave;
this.txbRuntimeDownAC.Validating += this.txbRuntimeDownAC_Validating;
componentResourceManager.ApplyResources(this.label4, "label4");
this.label4.Name = "label4";
componentResourceManager.ApplyResources(this.txbLocationLabelAC, "txbLocationLabelAC");
this.txbLocationLabelAC.Name = "txbLocationLabelAC";
this.txbLocationLabelAC.Enter += this.txbLocationLabelAC_Enter;
this.txbLocationLabelAC.KeyDown += this.txbLocationLabelAC_KeyDown;
this.txbLocationLabelAC.Leave += this.txbLocationLabelAC_Leave;
this.txbLocationLabelAC.Validating += this.txbLocationLabelAC_Validating;
componentResourceManager.ApplyResources(this.labProductSdettingLocationLabelAC, "labProductSdettingLocationLabelAC");
this.labProductSdettingLocationLabelAC.Name = "labProductSdettingLocationLabelAC";
componentResourceManager.ApplyResources(this.myTabControl1, "myTabControl1");
this.myTabControl1.Controls.Add(this.tabPage1);
this.myTabControl1.Controls.Add(this.tabPage2);
this.myTabControl1.Name = "myTabControl1";
this.myTabControl1.SelectedIndex = 0;
this.myTabControl1.TabBackground = SystemColors.Control;
this.myTabControl1.Selected += this.myTabControl1_Selected;
componentResourceManager.ApplyResources(this.tabPage1, "tabPage1");
this.tabPage1.BackColor = Color.Tan;
this.tabPage1.BorderStyle = BorderStyle.Fixed3D;
this.tabPage1.Controls.Add(this.txbUpMaxSndTimeAC);
this.tabPage1.Controls.Add(this.label18);
this.tabPage1.Controls.Add(this.mesSlatShakeSwitchAC);
this.tabPage1.Controls.Add(this.label17);
this.tabPage1.Controls.Add(this.txbSlatRangeAC);
this.tabPage1.Controls.Add(this.txbStartDelay);
this.tabPage1.Controls.Add(this.labStartDelay);
this.tabPage1.Controls.Add(this.pictureBox1);
this.tabPage1.Controls.Add(this.label16);
this.tabPage1.Controls.Add(this.label15);
this.tabPage1.Controls.Add(this.txbSlatRangeDownAC);
this.tabPage1.Controls.Add(this.mesLowerEndlimitSwitchAC);
this.tabPage1.Controls.Add(this.txbInteractionAC);
this.tabPage1.Controls.Add(this.label13);
this.tabPage1.Controls.Add(this.txbMoveCountAC);
this.tabPage1.Controls.Add(this.label6);
this.tabPage1.Controls.Add(this.txbLowMaxSndTimeAC);
this.tabPage1.Controls.Add(this.label11);
this.tabPage1.Controls.Add(this.txbSunBlndStatMaxSndTimeAC);
this.tabPage1.Controls.Add(this.label12);
this.tabPage1.Controls.Add(this.labProductSdettingLocationLabelAC);
this.tabPage1.Controls.Add(this.txbLocationLabelAC);
this.tabPage1.Controls.Add(this.labSlatRangeAC);
this.tabPage1.Controls.Add(this.labBacklashUpAC);
this.tabPage1.Controls.Add(this.labCompensationTimeAC);
this.tabPage1.Controls.Add(this.label4);
this.tabPage1.Controls.Add(this.labRuntimeTiltAC);
this.tabPage1.Controls.Add(this.txbRuntimeDownAC);
this.tabPage1.Controls.Add(this.labRuntimeUpAC);
this.tabPage1.Controls.Add(this.txbRuntimeUpAC);
this.tabPage1.Controls.Add(this.txbSlatRangeUpAC);
this.tabPage1.Controls.Add(this.txbRuntimeTiltAC);
this.tabPage1.Controls.Add(this.labRuntimeDownAC);
this.tabPage1.Controls.Add(this.txbCompensationTimeAC);
this.tabPage1.Controls.Add(this.txbBacklashAC);
this.tabPage1.Name = "tabPage1";
componentResourceManager.ApplyResources(this.txbUpMaxSndTimeAC, "txbUpMaxSndTimeAC");
this.txbUpMaxSndTimeAC.Name = "txbUpMaxSndTimeAC";
this.txbUpMaxSndTimeAC.Enter += this.txbUpMaxSndTimeAC_Enter;
this.txbUpMaxSndTimeAC.KeyDown += this.txbUpMaxSndTimeAC_KeyDown;
this.txbUpMaxSndTimeAC.Leave += this.txbUpMaxSndTimeAC_Leave;
this.txbUpMaxSndTimeAC.Validating += this.txbUpMaxSndTimeAC_Validating;
componentResourceManager.ApplyResources(this.label18, "label18");
this.label18.Name = "label18";
componentResourceManager.ApplyResources(this.mesSlatShakeSwitchAC, "mesSlatShakeSwitchAC");
this.mesSlatShakeSwitchAC.BackColor = Color.DarkGreen;
this.mesSlatShakeSwitchAC.Name = "mesSlatShakeSwitchAC";
this.mesSlatShakeSwitchAC.NoClick = false;
this.mesSlatShakeSwitchAC.SetSwitch = false;
this.mesSlatShakeSwitchAC.Click += this.mesSlatShakeSwitchAC_Click;
this.mesSlatShakeSwitchAC.Enter += this.mesSlatShakeSwitchAC_Enter;
componentResourceManager.ApplyResources(this.label17, "label17");
this.label17.Name = "label17";
componentResourceManager.ApplyResources(this.txbSlatRangeAC, "txbSlatRangeAC");
this.txbSlatRangeAC.Name = "txbSlatRangeAC";
componentResourceManager.ApplyResources(this.txbStartDelay, "txbStartDelay");
this.txbStartDelay.Name = "txbStartDelay";
this.txbStartDelay.Enter += this.txbStartDelay_Enter;
this.txbStartDelay.KeyDown += this.txbStartDelay_KeyDown;
this.txbStartDelay.Leave += this.txbStartDelay_Leave;
this.txbStartDelay.Validating += this.txbStartDelay_Validating;
componentResourceManager.ApplyResources(this.labStartDelay, "labStartDelay");
this.labStartDelay.Name = "labStartDelay";
componentResourceManager.ApplyResources(this.pictureBox1, "pictureBox1");
this.pictureBox1.Name = "pictureBox1";
this.pictureBox1.TabStop = false;
componentResourceManager.ApplyResources(this.label16, "label16");
this.label16.Name = "label16";
componentResourceManager.ApplyResources(this.label15, "label15");
this.label15.Name = "label15";
componentResourceManager.ApplyResources(this.txbSlatRangeDownAC, "txbSlatRangeDownAC");
this.txbSlatRangeDownAC.Name = "txbSlatRangeDownAC";
this.txbSlatRangeDownAC.Enter += this.txbSlatRangeAC_Enter;
this.txbSlatRangeDownAC.KeyDown += this.txbSlatRangeAC_KeyDown;
this.txbSlatRangeDownAC.Leave += this.txbSlatRangeAC_Leave;
this.txbSlatRangeDownAC.Validating += this.txbSlatRangeAC_Validating;
componentResourceManager.ApplyResources(this.mesLowerEndlimitSwitchAC, "mesLowerEndlimitSwitchAC");
this.mesLowerEndlimitSwitchAC.BackColor = Color.DarkGreen;
this.mesLowerEndlimitSwitchAC.Name = "mesLowerEndlimitSwitchAC";
this.mesLowerEndlimitSwitchAC.NoClick = false;
this.mesLowerEndlimitSwitchAC.SetSwitch = false;
this.mesLowerEndlimitSwitchAC.Click += this.mesLowerEndlimitSwitchAC_Click;
this.mesLowerEndlimitSwitchAC.Enter += this.mesLowerEndlimitSwitchAC_Enter;
componentResourceManager.ApplyResources(this.txbInteractionAC, "txbInteractionAC");
this.txbInteractionAC.Name = "txbInteractionAC";
this.txbInteractionAC.DoubleClick += this.txbInteractionAC_DoubleClick;
this.txbInteractionAC.Enter += this.txbInteractionAC_Enter;
this.txbInteractionAC.KeyDown += this.txbInteractionAC_KeyDown;
this.txbInteractionAC.Leave += this.txbInteractionAC_Leave;
this.txbInteractionAC.Validating += this.txbInteractionAC_Validating;
componentResourceManager.ApplyResources(this.label13, "label13");
this.label13.Name = "label13";
componentResourceManager.ApplyResources(this.txbMoveCountAC, "txbMoveCountAC");
this.txbMoveCountAC.BackColor = SystemColors.InactiveCaption;
this.txbMoveCountAC.Name = "txbMoveCountAC";
this.txbMoveCountAC.ReadOnly = true;
this.txbMoveCountAC.Enter += this.txbMoveCountAC_Enter;
this.txbMoveCountAC.Validating += this.txbMoveCountAC_Validating;
componentResourceManager.ApplyResources(this.label6, "label6");
this.label6.Name = "label6";
componentResourceManager.ApplyResources(this.txbLowMaxSndTimeAC, "txbLowMaxSndTimeAC");
this.txbLowMaxSndTimeAC.Name = "txbLowMaxSndTimeAC";
this.txbLowMaxSndTimeAC.Enter += this.txbLowMaxSndTimeAC_Enter;
this.txbLowMaxSndTimeAC.KeyDown += this.txbLowMaxSndTimeAC_KeyDown;
this.txbLowMaxSndTimeAC.Leave += this.txbLowMaxSndTimeAC_Leave;
this.txbLowMaxSndTimeAC.Validating += this.txbLowMaxSndTimeAC_Validating;
componentResourceManager.ApplyResources(this.label11, "label11");
this.label11.Name = "label11";
componentResourceManager.ApplyResources(this.txbSunBlndStatMaxSndTimeAC, "txbSunBlndStatMaxSndTimeAC");
this.txbSunBlndStatMaxSndTimeAC.Name = "txbSunBlndStatMaxSndTimeAC";
this.txbSunBlndStatMaxSndTimeAC.Enter += this.txbSunBlndStatMaxSndTimeAC_Enter;
this.txbSunBlndStatMaxSndTimeAC.KeyDown += this.txbSunBlndStatMaxSndTimeAC_KeyDown;
this.txbSunBlndStatMaxSndTimeAC.Leave += this.txbSunBlndStatMaxSndTimeAC_Leave;
this.txbSunBlndStatMaxSndTimeAC.Validating += this.txbSunBlndStatMaxSndTimeAC_Validating;
componentResourceManager.ApplyResources(this.label12, "label12");
this.label12.Name = "label12";
componentResourceManager.ApplyResources(this.tabPage2, "tabPage2");
this.tabPage2.BackColor = Color.Tan;
this.tabPage2.BorderStyle = BorderStyle.Fixed3D;
this.tabPage2.Controls.Add(this.swtUpperEndlimitOutAC);
this.tabPage2.Controls.Add(this.swtLowerEndlimitOutAC);
this.tabPage2.Controls.Add(this.swtInteractionInAC);
this.tabPage2.Controls.Add(this.txbSunBlindStatOutAC);
this.tabPage2.Controls.Add(this.label10);
this.tabPage2.Controls.Add(this.txbSunblindForwardOutAC);
this.tabPage2.Controls.Add(this.label9);
this.tabPage2.Controls.Add(this.label8);
this.tabPage2.Controls.Add(this.label7);
this.tabPage2.Controls.Add(this.txbSunBlindStatusInAC);
this.tabPage2.Controls.Add(this.label5);
this.tabPage2.Controls.Add(this.txbSunBlindSetInAC);
this.tabPage2.Controls.Add(this.label3);
this.tabPage2.Controls.Add(this.txbOverrideInAC);
this.tabPage2.Controls.Add(this.label2);
this.tabPage2.Controls.Add(this.label1);
this.tabPage2.Controls.Add(this.btnMonitor);
this.tabPage2.Name = "tabPage2";
componentResourceManager.ApplyResources(this.swtUpperEndlimitOutAC, "swtUpperEndlimitOutAC");
this.swtUpperEndlimitOutAC.BackColor = Color.DarkGreen;
this.swtUpperEndlimitOutAC.Name = "swtUpperEndlimitOutAC";
this.swtUpperEndlimitOutAC.NoClick = true;
this.swtUpperEndlimitOutAC.SetSwitch = false;
this.swtUpperEndlimitOutAC.Click += this.swtUpperEndlimitOutAC_Click;
componentResourceManager.ApplyResources(this.swtLowerEndlimitOutAC, "swtLowerEndlimitOutAC");
this.swtLowerEndlimitOutAC.BackColor = Color.DarkGreen;
this.swtLowerEndlimitOutAC.Name = "swtLowerEndlimitOutAC";
this.swtLowerEndlimitOutAC.NoClick = true;
this.swtLowerEndlimitOutAC.SetSwitch = false;
this.swtLowerEndlimitOutAC.Click += this.swtLowerEndlimitOutAC_Click;
componentResourceManager.ApplyResources(this.swtInteractionInAC, "swtInteractionInAC");
this.swtInteractionInAC.BackColor = Color.DarkGreen;
this.swtInteractionInAC.Name = "swtInteractionInAC";
this.swtInteractionInAC.NoClick = false;
this.swtInteractionInAC.SetSwitch = false;
this.swtInteractionInAC.Click += this.swtInteractionInAC_Click;
this.swtInteractionInAC.Enter += this.swtInteractionInAC_Enter;
componentResourceManager.ApplyResources(this.txbSunBlindStatOutAC, "txbSunBlindStatOutAC");
this.txbSunBlindStatOutAC.BackColor = SystemColors.Window;
this.txbSunBlindStatOutAC.Name = "txbSunBlindStatOutAC";
this.txbSunBlindStatOutAC.ReadOnly = true;
this.txbSunBlindStatOutAC.Enter += this.txbSunBlindStatOutAC_Enter;
componentResourceManager.ApplyResources(this.label10, "label10");
this.label10.Name = "label10";
componentResourceManager.ApplyResources(this.txbSunblindForwardOutAC, "txbSunblindForwardOutAC");
this.txbSunblindForwardOutAC.BackColor = SystemColors.Window;
this.txbSunblindForwardOutAC.Name = "txbSunblindForwardOutAC";
this.txbSunblindForwardOutAC.ReadOnly = true;
this.txbSunblindForwardOutAC.Enter += this.txbSunblindForwardOutAC_Enter;
componentResourceManager.ApplyResources(this.label9, "label9");
this.label9.Name = "label9";
componentResourceManager.ApplyResources(this.label8, "label8");
this.label8.Name = "label8";
componentResourceManager.ApplyResources(this.label7, "label7");
this.label7.Name = "label7";
componentResourceManager.ApplyResources(this.txbSunBlindStatusInAC, "txbSunBlindStatusInAC");
this.txbSunBlindStatusInAC.Name = "txbSunBlindStatusInAC";
this.txbSunBlindStatusInAC.DoubleClick += this.txbSunBlindStatusInAC_DoubleClick;
this.txbSunBlindStatusInAC.Enter += this.txbSunBlindStatusInAC_Enter;
this.txbSunBlindStatusInAC.KeyDown += this.txbSunBlindStatusInAC_KeyDown;
this.txbSunBlindStatusInAC.Leave += this.txbSunBlindStatusInAC_Leave;
this.txbSunBlindStatusInAC.Validating += this.txbSunBlindStatusInAC_Validating;
componentResourceManager.ApplyResources(this.label5, "label5");
this.label5.Name = "label5";
componentResourceManager.ApplyResources(this.txbSunBlindSetInAC, "txbSunBlindSetInAC");
this.txbSunBlindSetInAC.Name = "txbSunBlindSetInAC";
this.txbSunBlindSetInAC.DoubleClick += this.txbSunBlindSetInAC_DoubleClick;
this.txbSunBlindSetInAC.Enter += this.txbSunBlindSetInAC_Enter;
this.txbSunBlindSetInAC.KeyDown += this.txbSunBlindSetInAC_KeyDown;
this.txbSunBlindSetInAC.Leave += this.txbSunBlindSetInAC_Leave;
this.txbSunBlindSetInAC.Validating += this.txbSunBlindSetInAC_Validating;
componentResourceManager.ApplyResources(this.label3, "label3");
this.label3.Name = "label3";
componentResourceManager.ApplyResources(this.txbOverrideInAC, "txbOverrideInAC");
this.txbOverrideInAC.Name = "txbOverrideInAC";
this.txbOverrideInAC.DoubleClick += this.txbOverrideInAC_DoubleClick;
this.txbOverrideInAC.Enter += this.txbOverrideInAC_Enter;
this.txbOverrideInAC.KeyDown += this.txbOverrideInAC_KeyDown;
this.txbOverrideInAC.Leave += this.txbOverrideInAC_Leave;
this.txbOverrideInAC.Validating += this.txbOverrideInAC_Validating;
componentResourceManager.ApplyResources(this.label2, "label2");
this.label2.Name = "label2";
componentResourceManager.ApplyResources(this.label1, "label1");
this.label1.Name = "label1";
componentResourceManager.ApplyResources(this.btnMonitor, "btnMonitor");
this.btnMonitor.Name = "btnMonitor";
this.btnMonitor.SetSwitch = false;
this.btnMonitor.UseVisualStyleBackColor = true;
this.btnMonitor.Click += this.btnMonitor_Click;
componentResourceManager.ApplyResources(this.btnOk, "btnOk");
this.btnOk.BackColor = Color.Transparent;
this.btnOk.Name = "btnOk";
this.btnOk.UseVisualStyleBackColor = false;
this.btnOk.Click += this.btnOk_Click;
componentResourceManager.ApplyResources(this.btnCancel, "btnCancel");
this.btnCancel.BackColor = Color.Transparent;
this.btnCancel.Name = "btnCancel";
this.btnCancel.UseVisualStyleBackColor = false;
this.btnCancel.Click += this.btnCancel_Click;
componentResourceManager.ApplyResources(this.btnApply, "btnApply");
this.btnApply.BackColor = Color.Transparent;
this.btnApply.Name = "btnApply";
this.btnApply.UseVisualStyleBackColor = false;
this.btnApply.Click += this.btnApply_Click;
componentResourceManager.ApplyResources(this.btnRefresh, "btnRefresh");
this.btnRefresh.BackColor = Color.Transparent;
this.btnRefresh.Name = "btnRefresh";
this.btnRefresh.UseVisualStyleBackColor = false;
this.btnRefresh.Click += this.btnRefresh_Click;
componentResourceManager.ApplyResources(this.labMoCoDeviceShow, "labMoCoDeviceShow");
this.labMoCoDeviceShow.BackColor = Color.Transparent;
this.labMoCoDeviceShow.Name = "labMoCoDeviceShow";
componentResourceManager.ApplyResources(this.label14, "label14");
this.label14.BackColor = Color.Transparent;
this.label14.Name = "label14";
componentResourceManager.ApplyResources(this.labNode, "labNode");
this.labNode.BackColor = Color.Transparent;
this.labNode.Name = "labNode";
componentResourceManager.ApplyResources(this.labInfoNVS, "labInfoNVS");
this.labInfoNVS.BackColor = Color.Transparent;
this.labInfoNVS.Name = "labInfoNVS";
this.txbInfoNode.AcceptsReturn = true;
componentResourceManager.ApplyResources(this.txbInfoNode, "txbInfoNode");
this.txbInfoNode.BackColor = SystemColors.Window;
this.txbInfoNode.Name = "txbInfoNode";
this.txbInfoNode.ReadOnly = true;
this.txbInfoNode.TabStop = false;
componentResourceManager.ApplyResources(this.panel1, "panel1");
this.panel1.BackColor = Color.Transparent;
this.panel1.Controls.Add(this.myTabControl1);
this.panel1.Name = "panel1";
componentResourceManager.ApplyResources(this.pictureBox2, "pictureBox2");
this.pictureBox2.Name = "pictureBox2";
this.pictureBox2.TabStop = false;
componentResourceManager.ApplyResources(this, "$this");
this.AutoScaleMode = AutoScaleMode.Font;
this.BackgroundImage = Properties.Resources.Background1;
this.Controls.Add(this.pictureBox2);
this.Controls.Add(this.panel1);
this.Controls.Add(this.btnOk);
this.Controls.Add(this.btnCancel);
this.Controls.Add(this.btnApply);
this.Controls.Add(this.btnRefresh);
this.Controls.Add(this.labMoCoDeviceShow);
this.Controls.Add(this.label14);
this.Controls.Add(this.labNode);
this.Controls.Add(this.labInfoNVS);
this.Controls.Add(this.txbInfoNode);
this.Name = "MoCoActorAc";
this.Load += this.MoCoActorAC_Load;
this.myTabControl1.ResumeLayout(false);
this.tabPage1.ResumeLayout(false);
this.tabPage1.PerformLayout();
((ISupportInitialize)this.pictureBox1).EndInit();
this.tabPage2.ResumeLayout(false);
this.tabPage2.PerformLayout();
this.panel1.ResumeLayout(false);
((ISupportInitialize)this.pictureBox2).EndInit();
base.ResumeLayout(false);
base.PerformLayout();
}
/// <summary>
/// Designer component container, disposed in Dispose.
/// </summary>
private IContainer components;
private Label labRuntimeDownAC;
/// <summary>
/// Upper half of the slat range; joined with txbSlatRangeDownAC into txbSlatRangeAC.
/// </summary>
private TextBox txbSlatRangeUpAC;
private Label labRuntimeUpAC;
private Label labRuntimeTiltAC;
private Label labCompensationTimeAC;
private Label labBacklashUpAC;
private Label labSlatRangeAC;
private TextBox txbCompensationTimeAC;
private TextBox txbBacklashAC;
private TextBox txbRuntimeTiltAC;
private TextBox txbRuntimeUpAC;
private TextBox txbRuntimeDownAC;
private Label label4;
private TextBox txbLocationLabelAC;
private Label labProductSdettingLocationLabelAC;
/// <summary>
/// Selecting a tab clears txbInfoNode.
/// </summary>
private MyTabControl myTabControl1;
private TabPage tabPage1;
private TabPage tabPage2;
/// <summary>
/// Its SetSwitch state decides whether btnMonitor_Click starts or stops monitoring.
/// </summary>
private MyMonitorBtn btnMonitor;
private Label label7;
private TextBox txbSunBlindStatusInAC;
private Label label5;
private TextBox txbSunBlindSetInAC;
private Label label3;
private TextBox txbOverrideInAC;
private Label label2;
private Label label1;
private TextBox txbLowMaxSndTimeAC;
private Label label11;
private TextBox txbSunBlndStatMaxSndTimeAC;
private Label label12;
private TextBox txbSunBlindStatOutAC;
private Label label10;
private TextBox txbSunblindForwardOutAC;
private Label label9;
private Label label8;
/// <summary>
/// Read-only; UpdateNode reads it but SendNodeData skips it.
/// </summary>
private TextBox txbMoveCountAC;
private Label label6;
private TextBox txbInteractionAC;
private Label label13;
private Button btnOk;
private Button btnCancel;
private Button btnApply;
private Button btnRefresh;
private Label labMoCoDeviceShow;
private Label label14;
private Label labNode;
private Label labInfoNVS;
/// <summary>
/// Read-only help area filled by the Enter handlers.
/// </summary>
private TextBox txbInfoNode;
/// <summary>
/// Live input switch that can also be clicked and checked.
/// </summary>
private MySwitch swtInteractionInAC;
private Panel panel1;
/// <summary>
/// Enum switch for a setting; its colour comes from ChangeForeColor.
/// </summary>
private MyEnumSwitch mesLowerEndlimitSwitchAC;
/// <summary>
/// Output switches are NoClick and are set from monitor updates.
/// </summary>
private MySwitch swtLowerEndlimitOutAC;
private MySwitch swtUpperEndlimitOutAC;
private Label label16;
private Label label15;
/// <summary>
/// Lower half of the slat range, the first part of the combined string.
/// </summary>
private TextBox txbSlatRangeDownAC;
private PictureBox pictureBox1;
private TextBox txbStartDelay;
private Label labStartDelay;
private PictureBox pictureBox2;
/// <summary>
/// Holds the slat range as "down up"; it is read and written but never edited directly.
/// </summary>
private TextBox txbSlatRangeAC;
/// <summary>
/// Its value is written first in SendNodeData, before the two-second pause.
/// </summary>
private MyEnumSwitch mesSlatShakeSwitchAC;
private Label label17;
private TextBox txbUpMaxSndTimeAC;
private Label label18;
}
}
