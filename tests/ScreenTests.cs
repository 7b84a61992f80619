/*
 * Drives the plugin's screens through a Host fixture. Each test configures a screen for a device
 * object path, finds its controls by name and raises private handlers by name. It then checks both
 * the shown text and what Stored reports as written. Dialogs callbacks fill in the forms the
 * screens open, and MessageBoxes collects message texts into a list. Unit and language choices are
 * checked again after MoCoProg.Default.Reload, to show they were saved.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Sydera.MoCoPluginV2.Tests
{
    /// <summary>The screens of the node, actor and controller blocks, the value dialog, monitoring, units and language.</summary>
    public class ScreenTests
    {
        /// <summary>
        /// Object path of the AC actor, shared by the actor, value dialog, typed value and monitor
        /// tests.
        /// </summary>
        private const string AcActor = "MoCoAC/SnBlndAct[0]";

        [Fact]
        public void NodeShowsTheNetworkValuesAndApplyWritesTheEditedPosition()
        {
            using (var host = new Host())
            {
                host.Configure("MoCoAC/NodeObject");
                Assert.Equal("3 31 2", host.Find<TextBox>("txbSummerTime").Text);
                Assert.Equal("48 8 N", host.Find<TextBox>("txbLatitude").Text);
                // Visible is read through Host.Show, since WinForms reports false for controls on
                // a form that is not shown; an AC node hides the DC/DCE output links.
                Assert.False(Host.Show(host.Find<TextBox>("txbOutputLinksDC_DCE")).Visible);

                host.Find<TextBox>("txbLatitude").Text = "50 7 N";
                Host.Raise(host.Screen, "btnApply_Click");

                // Apply puts the edited latitude "50 7" into the combined UCPTearthPosTm point.
                Assert.Equal("1 0 N 50 7 E 11 34 520", host.Stored("MoCoAC/NodeObject", "UCPTearthPosTm"));
                // A position text with too few parts gives a "?" for each of the three fields.
                Assert.Equal(new[] { "?", "?", "?" }, MoCoNode.ArrangeEarthPos("1 0 N 48"));
                // With the latitude given as "48 N", without a minutes part, the parts combine to
                // an empty text.
                Assert.Equal("", MoCoNode.CombineEarthPos("48 N", "11 34 E", "520"));
            }
            using (var host = new Host())
            {
                host.Configure("MoCoDCE/NodeObject");
                // The same screen on a DCE node shows the output links the AC node hid.
                Assert.True(Host.Show(host.Find<TextBox>("txbOutputLinksDC_DCE")).Visible);
                Assert.True(host.Find<MyEnumSwitch>("mesDC_Mode").SetSwitch);
            }
        }

        [Fact]
        public void AcActorShowsTheNetworkValuesAndApplyWritesAnEditedOne()
        {
            using (var host = new Host())
            {
                host.Configure(AcActor);
                Assert.IsType<MoCoActorAc>(host.Screen);
                Assert.Equal("Window 1", host.Find<TextBox>("txbLocationLabelAC").Text);

                host.Find<TextBox>("txbLocationLabelAC").Text = "Office";
                Host.Raise(host.Screen, "btnApply_Click");

                Assert.Equal("Office", host.Stored(AcActor, "SCPTlocation"));
            }
        }

        /// <summary>
        /// Each row gives the object path, the expected screen type, the text box, its shown text,
        /// the edit, the point written and its stored text. The first row shows the comma form
        /// "30,5" on screen but stores "30.5" with a dot.
        /// </summary>
        [Theory]
        [InlineData("MoCoDC/SnBlndAct[0]", typeof(MoCoActorDc), "ActDc_UCPTrunTimeDn", "60,0", "30,5", "UCPTrunTimeDn", "30.5")]
        [InlineData("MoCoDCE/SnBlndAct[0]", typeof(MoCoActorDcDce), "Act_UCPTimpMove", "4800", "5000", "UCPTimpMove", "5000")]
        [InlineData("MoCoAC/SnBlndKeys[0]", typeof(MoCoKeys), "Key_UCPTkeyMode", "KEY_MODE_NORMAL", "KEY_MODE_STEP", "UCPTkeyMode", "KEY_MODE_STEP")]
        public void DcDceAndKeysScreensShowTheNetworkValuesAndApplyWritesAnEditedOne(string target, Type screen, string field, string shown, string edited, string point, string stored)
        {
            using (var host = new Host())
            {
                host.Configure(target);
                Assert.IsType(screen, host.Screen);
                Assert.Equal(shown, host.Find<TextBox>(field).Text);

                host.Find<TextBox>(field).Text = edited;
                Host.Raise(host.Screen, "btnApply_Click");

                Assert.Equal(stored, host.Stored(target, point));
            }
        }

        [Fact]
        public void ControllerFillsThePrioritiesAndSwitchesSunTrackingAndDceFields()
        {
            using (var host = new Host())
            {
                host.Configure("MoCoAC/SnBlndCtrl[0]");
                var priority = host.Find<ComboBox>("cobPriority1");
                // The priority list is filled with 28 entries, and the first one selects
                // PRIO_WIND.
                Assert.Equal(28, priority.Items.Count);
                Assert.Equal("PRIO_WIND", priority.SelectedItem);
                Assert.True(host.Find<RadioButton>("rbtFixedPos").Checked);
                Assert.True(host.Find<TextBox>("txbSunPosition").Enabled);
                Assert.True(Host.Show(host.Find<GroupBox>("grpNaturalVentilation")).Visible);

                // Ticking sun tracking swaps which fields are editable and writes
                // UCPTsunTrackUpdate at once, without Apply.
                Host.Show(host.Find<RadioButton>("rbtSunTracking")).Checked = true;

                Assert.True(host.Find<TextBox>("txbSunScreenLength").Enabled);
                Assert.False(host.Find<TextBox>("txbSunPosition").Enabled);
                Assert.Equal("1", host.Stored("MoCoAC/SnBlndCtrl[0]", "nviSunLux_1/UCPTsunTrackUpdate"));

                var glare = host.Find<TextBox>("txbGlarePosition");
                glare.Text = "SET_DOWN 50,0 0,00";
                // Leave followed by CheckChanged marks the changed glare text yellow, the same
                // mark a typed value keeps until it is written.
                Host.Raise(host.Screen, "txbGlarePosition_Leave");
                ((MoCoControl)host.Screen).CheckChanged();
                Assert.Equal(Color.Yellow, glare.BackColor);
            }
            using (var host = new Host())
            {
                host.Configure("MoCoDCE/SnBlndCtrl[0]");
                // A DCE controller hides the natural ventilation group that the AC controller
                // shows.
                Assert.False(Host.Show(host.Find<GroupBox>("grpNaturalVentilation")).Visible);
            }
        }

        [Fact]
        public void UnitsConvertTheShownValuesAndAreKeptForTheNextStart()
        {
            using (var host = new Host())
            {
                host.Configure("MoCoAC/SnBlndCtrl[0]");
                Assert.Equal("12,00", host.Find<TextBox>("txbOutTemperatureIn").Text);

                Host.Raise(host.Form, "fahrenheitToolStripMenuItem_Click");
                Host.Raise(host.Form, "kmhToolStripMenuItem_Click");

                // 12 °C times 9/5 plus 32 gives 53,6 °F, and 18 km/h equals 5 m/s times 3.6.
                Assert.Equal("53,6", host.Find<TextBox>("txbOutTemperatureIn").Text);
                Assert.Equal("18", host.Find<TextBox>("txbWindSpeedIn").Text);
                Assert.Contains("°F", host.Find<Label>("labMonOutTemp").Text);
                Assert.Contains("km/h", host.Find<Label>("labMonWindspeed").Text);
                Assert.True(Host.Field<ToolStripMenuItem>(host.Form, "fahrenheitToolStripMenuItem").Checked);
                Assert.False(Host.Field<ToolStripMenuItem>(host.Form, "celciusToolStripMenuItem").Checked);
                // Reload re-reads the saved settings, so the next asserts prove the units were
                // stored and not only held in memory.
                MoCoProg.Default.Reload();
                Assert.Equal(TempUnit.Far, MoCoProg.Default.tempUnit);
                Assert.Equal(WindUnit.KmH, MoCoProg.Default.speedUnit);
                // what the screens above do not convert: °F to °C, mph, inches, a text that is no number
                Assert.Equal("-40", Conversion.TempConv("-40", TempUnit.Far, TempUnit.Cel));
                // -40 is the same in both scales. 36 km/h divided by 1.609344 is 22.369, rounded
                // to two places. 50,8 mm divided by 25.4 is 2 inches.
                Assert.Equal("22,37", Conversion.SpeedConv("36", WindUnit.KmH, WindUnit.Mph));
                Assert.Equal("2", Conversion.LengthConv("50,8", LengthUnit.Inch));
                // A text that is no number passes through unchanged.
                Assert.Equal("?", Conversion.SpeedConv("?", WindUnit.Ms, WindUnit.Mph));
            }
        }

        [Fact]
        public void LanguageRebuildsTheScreenAndIsKept()
        {
            using (var host = new Host())
            {
                host.Configure("MoCoAC/NodeObject");
                Assert.Equal("Refresh", host.Find<Button>("btnRefresh").Text);

                // Switching the language rebuilds the open screen and the menu, so button and menu
                // texts change in place.
                Host.Raise(host.Form, "germanToolStripMenuItem_Click");

                Assert.Equal("Aktualisieren", host.Find<Button>("btnRefresh").Text);
                Assert.Equal("Einstellungen", host.Form.MainMenuStrip.Items[0].Text);
                Assert.True(Host.Field<ToolStripMenuItem>(host.Form, "germanToolStripMenuItem").Checked);
                MoCoProg.Default.Reload();
                Assert.Equal(Language.German, MoCoProg.Default.languageUnit);

                Host.Raise(host.Form, "englishToolStripMenuItem_Click");

                Assert.Equal("Refresh", host.Find<Button>("btnRefresh").Text);
            }
        }

        [Fact]
        public void ActorTypeIsAskedWhenTheDeviceCannotBeRead()
        {
            // Answers only the actor type dialog: it picks MOCO_DC and closes with OK, and it
            // returns false for any other form.
            Func<Form, bool> chooseDc = f =>
            {
                if (!(f is MoCoChooseActor))
                    return false;
                f.Controls.OfType<ComboBox>().Single().SelectedItem = "MOCO_DC";
                f.DialogResult = DialogResult.OK;
                return true;
            };
            using (var host = new Host())
            using (new Dialogs(chooseDc))
            {
                // A device under MoCoOffline cannot be read, so the screen type comes from the
                // choice made in the dialog.
                host.Configure("MoCoOffline/SnBlndAct[0]");
                Assert.IsType<MoCoActorDc>(host.Screen);
            }
            // the controller's priorities of a device that does not answer stay empty, and the screen still opens
            var messages = new List<string>();
            // Messages raised while reading the offline controller are collected into the list.
            using (var host = new Host())
            using (Dialogs.MessageBoxes(messages))
            using (new Dialogs(chooseDc))
            {
                host.Configure("MoCoOffline/SnBlndCtrl[0]");
                Assert.IsType<MoCoControl>(host.Screen);
                Assert.Null(host.Find<ComboBox>("cobPriority1").SelectedItem);
            }
        }

        [Fact]
        public void ValueDialogWritesOnOkRestoresOnCancelAndRefusesAnEmptyField()
        {
            var seen = new List<string>();
            var messages = new List<string>();
            using (var host = new Host())
            using (Dialogs.MessageBoxes(messages))
            {
                host.Configure(AcActor);
                using (new Dialogs(f =>
                {
                    // The seen count makes the callback act only on the first set form.
                    if (!(f is MoCoSetForm) || seen.Count > 0)
                        return false;
                    var combo = (ComboBox)f.Controls.Find("cmbEnumValue", true)[0];
                    // Records the type name at the tree root, then every enum item the combo box
                    // offers.
                    seen.Add(((TreeView)f.Controls.Find("trvFieldList", true)[0]).Nodes[0].Text);
                    seen.AddRange(combo.Items.Cast<string>());
                    combo.SelectedItem = "INTERACT_REVERSE";
                    ((Button)f.Controls.Find("btnOk", true)[0]).PerformClick();
                    return true;
                }))
                {
                    Host.Raise(host.Screen, "txbInteractionAC_DoubleClick");
                }
                // The dialog offers the four UNVT_interact items, and OK writes the choice both to
                // the point and to the text box.
                Assert.Equal(new[] { "UNVT_interact", "INTERACT_NUL", "INTERACT_NONE", "INTERACT_STOP", "INTERACT_REVERSE" }, seen);
                Assert.Equal("INTERACT_REVERSE", host.Stored(AcActor, "nviInteraction_1/UCPTinteract"));
                Assert.Equal("INTERACT_REVERSE", host.Find<TextBox>("txbInteractionAC").Text);

                string applied = null;
                using (new Dialogs(f =>
                {
                    // Acts only once, using applied as its flag in the way the first callback uses
                    // seen.
                    if (!(f is MoCoSetForm) || applied != null)
                        return false;
                    f.Controls.Find("txbObjectValue", true)[0].Text = "SET_UP 10,0 0,00";
                    ((Button)f.Controls.Find("btnApply", true)[0]).PerformClick();
                    // This is read straight after Apply, while the dialog is still open. The
                    // stored text drops the decimals of the input, so "SET_UP 10,0 0,00" becomes
                    // "SET_UP 10 0".
                    applied = host.Stored(AcActor, "nviSblndOvr_1");
                    var tree = (TreeView)f.Controls.Find("trvFieldList", true)[0];
                    // The field node is selected before its value child, and an empty new label on
                    // that value raises "Please input a Value".
                    tree.SelectedNode = tree.Nodes[0].Nodes[1];
                    TreeNode value = tree.Nodes[0].Nodes[1].Nodes[0];
                    tree.SelectedNode = value;
                    Host.Raise(f, "trvFieldList_AfterLabelEdit", new NodeLabelEditEventArgs(value, ""));
                    ((Button)f.Controls.Find("btnCancel", true)[0]).PerformClick();
                    return true;
                }))
                {
                    Host.Raise(host.Screen, "txbOverrideInAC_DoubleClick");
                }
                Assert.Equal("SET_UP 10 0", applied);
                Assert.Equal(new[] { "Please input a Value" }, messages);
                // After Cancel the point no longer holds the applied SET_UP 10 0.
                Assert.Equal("SET_STOP 0 0", host.Stored(AcActor, "nviSblndOvr_1"));
            }
        }

        [Fact]
        public void TypedValueIsCheckedByTheHostAndMarkedUntilWritten()
        {
            var messages = new List<string>();
            using (var host = new Host())
            using (Dialogs.MessageBoxes(messages))
            {
                host.Configure(AcActor);
                var field = host.Find<TextBox>("txbRuntimeDownAC");
                // Entering the field puts its help text in txbInfoNode.
                Host.Raise(host.Screen, "txbRuntimeDownAC_Enter");
                Assert.Equal("Run time down in s", host.Find<TextBox>("txbInfoNode").Text);

                field.Text = "abc";
                // Leaving with a text that is no number brings a message naming the NV type, and
                // the shown value is put back.
                Host.Raise(host.Screen, "txbRuntimeDownAC_Leave");
                Assert.Equal(new[] { "UNVT_run_time: 'abc' is no number" }, messages);
                Assert.Equal("60,0", field.Text);

                field.Text = "45,5";
                Host.Raise(host.Screen, "txbRuntimeDownAC_Leave");
                // A valid edit is only marked yellow by Leave and Validating, and the point still
                // holds 60 until Apply.
                Host.Raise(host.Screen, "txbRuntimeDownAC_Validating", new CancelEventArgs());
                Assert.Equal(Color.Yellow, field.BackColor);
                Assert.Equal("60", host.Stored(AcActor, "UCPTrunTimeDn"));

                Host.Raise(host.Screen, "btnApply_Click");
                // Apply writes 45,5 as "45.5" and clears the mark, and the single message shows
                // the valid edit raised none.
                Assert.Equal("45.5", host.Stored(AcActor, "UCPTrunTimeDn"));
                Assert.NotEqual(Color.Yellow, field.BackColor);
                Assert.Single(messages);
            }
        }

        [Fact]
        public void MonitorShowsUpdatesOfTheScreensNvsWhileOn()
        {
            using (var host = new Host())
            {
                host.Configure(AcActor);
                var monitor = Host.Show(host.Find<MyMonitorBtn>("btnMonitor"));
                var field = host.Find<TextBox>("txbOverrideInAC");

                // The first click turns monitoring on. host.Write changes the point the way a
                // network update would, and the field follows it.
                monitor.PerformClick();
                host.Write(AcActor, "nviSblndOvr_1", "SET_UP 10,0 0,00");
                Assert.Equal("SET_UP 10,0 0,00", field.Text);
                Assert.True(MoCoInterface.MonitorOn[(int)MONITOR_SEQ.ActAC]);

                // A second click turns monitoring off: the field keeps the earlier text and the
                // static MonitorOn entry for ActAC is cleared.
                monitor.PerformClick();
                host.Write(AcActor, "nviSblndOvr_1", "SET_DOWN 20,0 0,00");
                Assert.Equal("SET_UP 10,0 0,00", field.Text);
                Assert.False(MoCoInterface.MonitorOn[(int)MONITOR_SEQ.ActAC]);
            }
        }
    }
}
