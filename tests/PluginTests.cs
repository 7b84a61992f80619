using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using Echelon.LNS.Plugin;
using Xunit;

namespace Sydera.MoCoPluginV2.Tests
{
    /// <summary>Registering, unregistering, the command on devices and objects, Help and About.</summary>
    public class PluginTests
    {
        private static readonly string[] XifIds = { "8000523D0B060430", "8000523D0B060431", "8000523D0B060432" };

        /// <summary>
        /// Each dropped line is kept as a null marker, so a "tobject|" line is dropped only when
        /// the line before it was dropped. A template's run of object lines goes with it. For
        /// "template|animeo…", "tobject|a", "tobject|b", "template|Lamp…" the first three are
        /// dropped and the last is kept.
        /// </summary>
        private static string WithoutMoCoTemplates(string network) => string.Join("\n", network.Split('\n')
            .Aggregate(new List<string>(), (kept, line) =>
            {
                bool moco = line.StartsWith("template|animeo") || (line.StartsWith("tobject|") && kept.Count > 0 && kept[kept.Count - 1] == null);
                kept.Add(moco ? null : line);
                return kept;
            }).Where(l => l != null));

        private static LcaDeviceTemplates Templates(Host host) => (LcaDeviceTemplates)((ILcaTemplateLibrary)host.System.TemplateLibrary).DeviceTemplates;

        /// <summary>
        /// Only answers the XIF selection dialog. A null choice cancels it; otherwise it checks the
        /// one radio button with exactly that text and confirms. Single throws if there is no such
        /// button or more than one.
        /// </summary>
        private static Dialogs ChooseXif(string choice) => new Dialogs(f =>
        {
            if (!(f is MoCoSelectXif))
                return false;
            if (choice == null)
            {
                f.DialogResult = DialogResult.Cancel;
                return true;
            }
            f.Controls.OfType<RadioButton>().Single(r => r.Text == choice).Checked = true;
            f.DialogResult = DialogResult.OK;
            return true;
        });

        [Fact]
        public void RegisterImportsTheChosenTemplatesAndGoesOnPastAMissingXif()
        {
            // A fresh folder holding only the AC and DCE files, so the DC file that Register looks
            // for is missing.
            string import = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(import, "SOMFY"));
            foreach (string name in new[] { "AC", "DCE" })
            {
                string xif = "animeo_LON_Motor Controller 4 " + name + "_V2_0.xif";
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Import", "SOMFY", xif), Path.Combine(import, "SOMFY", xif));
            }
            var messages = new List<string>();
            // The MoCo templates are stripped from the network, so Register has to import them,
            // and the import folder line is pointed at the temporary folder.
            using (var host = new Host(t => WithoutMoCoTemplates(t).Replace("import|Import", "import|" + import)))
            using (ChooseXif("All"))
            using (Dialogs.MessageBoxes(messages))
            {
                host.Plugin.Register();

                // The first id resolves to the imported AC template, and the third has all six
                // objects. The second was never imported, so its lookup throws and a message names
                // the missing DC file.
                Assert.Equal("animeo_LON_Motor Controller 4 AC_V2_0", ((ILcaDeviceTemplate)Templates(host).ItemByProgramId(XifIds[0])).Name);
                Assert.Equal(6, ((ILcaInterface)((ILcaDeviceTemplate)Templates(host).ItemByProgramId(XifIds[2])).Interface).LonMarkObjects.Count);
                Assert.Throws<KeyNotFoundException>(() => Templates(host).ItemByProgramId(XifIds[1]));
                Assert.Contains(messages, m => m.Contains("animeo_LON_Motor Controller 4 DC_V2_0.xif"));
            }
            Directory.Delete(import, true);
        }

        [Fact]
        public void RegisterAttachesTheConfigureCommandToEveryObjectOfTheMoCoTemplates()
        {
            // Cancelling the XIF dialog makes Register keep the templates already in the network
            // copy.
            using (var host = new Host())
            using (ChooseXif(null))
            {
                host.Plugin.Register();

                foreach (string id in XifIds)
                {
                    var objects = ((ILcaInterface)((ILcaDeviceTemplate)Templates(host).ItemByProgramId(id)).Interface).LonMarkObjects;
                    // These collections are indexed from 1, not 0.
                    for (int i = 1; i <= objects.Count; i++)
                    {
                        var apps = (ILcaComponentApps)((ILcaLonMarkObject)objects[i]).ComponentApps;
                        var app = (ILcaComponentApp)apps[1];
                        Assert.Equal(1, apps.Count);
                        Assert.Equal(10001, app.CommandId);
                        Assert.Equal("Sydera Configure MoCo V2", app.Name);
                        Assert.Equal("Configure the selected LonMark Object(s).", app.Description);
                    }
                }
                // An object of the fourth template gets no component app, so the command is
                // attached only to the listed MoCo templates.
                Assert.Equal(0, ((ILcaComponentApps)((ILcaLonMarkObject)((ILcaInterface)((ILcaDeviceTemplate)Templates(host)[4]).Interface).LonMarkObjects[1]).ComponentApps).Count);
            }
        }

        [Fact]
        public void UnregisterRemovesTheMoCoTemplatesAndSkipsAbsentOnes()
        {
            using (var host = new Host())
            {
                // One MoCo template is removed beforehand, so Unregister has to skip a template
                // that is absent.
                Templates(host).Remove("animeo_LON_Motor Controller 4 DC_V2_0");

                host.Plugin.Unregister();

                var templates = Templates(host);
                // After Unregister only the non-MoCo template is left.
                Assert.Equal(1, templates.Count);
                Assert.Equal("Lamp Actuator", ((ILcaDeviceTemplate)templates[1]).Name);
            }
        }

        /// <summary>Asserts that the title and the Info box of a screen lie inside it.</summary>
        private static void AssertWholeLayout(Control screen)
        {
            // Bounds are in the screen's client coordinates. A missing control gives a null and
            // fails the test with an exception rather than an assertion.
            foreach (string name in new[] { "labNode", "txbInfoNode" })
                Assert.True(screen.ClientRectangle.Contains(screen.Controls[name].Bounds), name);
        }

        [Fact]
        public void AdapterAndVirtualBlockShowTheirScreens()
        {
            using (var host = new Host())
            {
                // Each target gets its own Host, so it starts from a fresh plug-in, form and
                // network copy.
                host.Configure("MoCoAC/SyderaAdapter");
                Assert.IsType<MoCoAdapter>(host.Screen);
                AssertWholeLayout(host.Screen);
            }
            using (var host = new Host())
            {
                host.Configure("MoCoDCE/Virtual Functional Block");
                Assert.IsType<MoCoVirtFuncBlock>(host.Screen);
                AssertWholeLayout(host.Screen);
            }
        }

        [Fact]
        public void DeviceIsDescribedOnlyForAMoCoProgramId()
        {
            using (var host = new Host())
            {
                host.Configure("MoCoDC");
                Assert.IsType<MoCoDevice>(host.Screen);
                AssertWholeLayout(host.Screen);
            }
            var messages = new List<string>();
            using (var host = new Host())
            using (Dialogs.MessageBoxes(messages))
            {
                // A device whose program id is not recognised gets a message box, and its form is
                // disposed instead of shown.
                host.Configure("Lamp");
                Assert.Equal(new[] { "Device is not a Sydera product" }, messages);
                Assert.True(host.Form.IsDisposed);
            }
        }

        [Fact]
        public void ForeignObjectIsRefusedAndTheWindowCloses()
        {
            var messages = new List<string>();
            using (var host = new Host())
            using (Dialogs.MessageBoxes(messages))
            {
                host.Configure("Lamp/LampActuator[0]");
                Assert.Equal(new[] { "Not a MoCo device" }, messages);
                Assert.True(host.Form.IsDisposed);
            }
        }

        [Fact]
        public void ServerShowsTheClosingMessageWhenItEnds()
        {
            ClosingMessage shown = null;
            EventHandler seeMessage = (s, e) => shown = Application.OpenForms.OfType<ClosingMessage>().SingleOrDefault(f => f.Visible);
            using (var host = new Host())
            using (var timer = new Timer { Interval = 50 })
            {
                // Points the server at this host's network copy instead of network.txt beside the
                // executable.
                Environment.SetEnvironmentVariable(PluginServerBase.NetworkSetting, host.NetworkPath);
                // In the window's message loop: look at the end after the server's own handler, and close the window.
                timer.Tick += (s, e) =>
                {
                    timer.Stop();
                    // This is subscribed only once the message loop runs, after the server's own
                    // handler, so it runs after that handler and can still see the closing
                    // message. Closing the plug-in form then ends Application.Run inside Main.
                    Application.ApplicationExit += seeMessage;
                    Application.OpenForms.OfType<MoCoPluginForm>().Single(f => f.Visible).Close();
                };
                timer.Start();

                MoCoPluginServer.Main(new[] { "run", "10001", "MoCoDC" });

                // Clears the variable and detaches both handlers so later tests in the process are
                // unaffected. A delegate built for the static OnApplicationExit compares equal to
                // the subscribed one, so it can be removed.
                Environment.SetEnvironmentVariable(PluginServerBase.NetworkSetting, null);
                Application.ApplicationExit -= seeMessage;
                Application.ApplicationExit -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), typeof(MoCoPluginServer), "OnApplicationExit");
                Assert.NotNull(shown);
            }
        }

        [Fact]
        public void HelpShowsItsMessageAndAboutNamesThePlugin()
        {
            var messages = new List<string>();
            var about = new List<string>();
            using (var host = new Host())
            using (Dialogs.MessageBoxes(messages))
            using (new Dialogs(f =>
            {
                if (!(f is MoCoAboutForm))
                    return false;
                about.AddRange(f.Controls.OfType<Label>().Select(l => l.Text));
                f.DialogResult = DialogResult.OK;
                return true;
            }))
            {
                host.Configure("MoCoAC/SyderaAdapter");
                // Calls the menu handlers directly with the form as sender, as a click would.
                Host.Raise(host.Form, "helpToolStripMenuItem1_Click");
                Host.Raise(host.Form, "aboutToolStripMenuItem_Click");

                Assert.Equal(new[] { "TODO" }, messages);
                // The About labels are compared in the order they occur in the form's control
                // collection.
                Assert.Equal(new[] { "SyderaMoCoPlugin V2", "Version 3.22", "Sydera GmbH" }, about);
            }
        }
    }
}
