using System;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using Echelon.LNS.Plugin;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Sydera.MoCoPluginV2.Tests
{
    /// <summary>Plays the LNS host for a test: a copy of the stand-in network, the plug-in object and its form.</summary>
    internal sealed class Host : IDisposable
    {
        /// <summary>
        /// Each host gets its own copy of the network file, named with a new Guid, so no test sees
        /// another test's edits. Dispose deletes it.
        /// </summary>
        public readonly string NetworkPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "network-" + Guid.NewGuid() + ".txt");
        public readonly LcaClass Network;
        public readonly MoCoPluginObject Plugin;

        /// <summary>A fresh copy of the stand-in network; edit may change its text first.</summary>
        public Host(Func<string, string> edit = null)
        {
            // network.txt is only ever read. Every edit goes to the copy.
            string text = File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "network.txt"));
            File.WriteAllText(NetworkPath, edit == null ? text : edit(text));
            // Settings are reset before every test because tests save units and language and then
            // Reload them. Without this, a choice would carry into the next test.
            MoCoProg.Default.Reset();
            // Resource texts must not depend on the machine's language, since tests compare the
            // English texts, such as "Refresh".
            Thread.CurrentThread.CurrentUICulture = CultureInfo.InvariantCulture;
            Network = new LcaClass(new LcaSystem(NetworkPath));
            // The plug-in must get Network before Run is called.
            Plugin = new MoCoPluginObject { Network = Network };
        }

        public LcaSystem System => (LcaSystem)Network.System;

        public MoCoPluginForm Form => (MoCoPluginForm)Plugin.PluginForm;

        /// <summary>Runs the configure command on a device or object and shows the plug-in window, as the host does.</summary>
        public MoCoPluginForm Configure(string target)
        {
            Plugin.Run(EnumCommandIds.CMD_MO_DEVICE_DESCR, target);
            // Run disposes the form when it refuses a device or object. Such a form is not shown,
            // and tests check IsDisposed instead.
            if (!Form.IsDisposed)
            {
                Form.Show();
                // Lets Load and Shown handlers run before the test reads the screen.
                Application.DoEvents();
            }
            return Form;
        }

        /// <summary>The screen in the plug-in window.</summary>
        public Control Screen => Form.Controls.Find("pnlMainForm", true).Single().Controls[0];

        /// <summary>Selects the tab pages that hold a control, so that it shows.</summary>
        public static T Show<T>(T control) where T : Control
        {
            // Selects every enclosing TabPage up to the top, so nested tabs work too. A control on
            // an unselected page reports Visible false, and PerformClick does nothing on it.
            for (Control c = control; c.Parent != null; c = c.Parent)
            {
                if (c is TabPage page)
                    ((TabControl)page.Parent).SelectedTab = page;
            }
            Application.DoEvents();
            return control;
        }

        /// <summary>Writes a value of the network through the host, as a device or another tool would.</summary>
        public void Write(string target, string nv, string text)
        {
            var variable = (ILcaNetworkVariable)((ILcaNetworkVariables)((ILcaLonMarkObject)System.Find(target)).NetworkVariables).ItemByProgrammaticName(nv);
            ((ILcaDataPoint)variable.GetDataPoint(0)).FormattedValue = text;
            // Lets change handlers, such as monitoring, run before the test asserts.
            Application.DoEvents();
        }

        /// <summary>
        /// Single throws when the name is missing or found twice, which fails the test.
        /// </summary>
        public T Find<T>(string name) where T : Control => (T)Form.Controls.Find(name, true).Single();

        /// <summary>The value stored in the network for a CP or NV ("Device/Object", "name") or a CP of an NV ("nv/cp").</summary>
        public string Stored(string target, string name)
        {
            var obj = (ILcaLonMarkObject)System.Find(target);
            string[] p = name.Split('/');
            // "nv/cp" reads a CP of an NV.
            if (p.Length == 2)
            {
                var nv = (LcaNetworkVariable)((ILcaNetworkVariables)obj.NetworkVariables).ItemByProgrammaticName(p[0]);
                return ((LcaConfigProperty)((ILcaConfigProperties)nv.ConfigProperties)[p[1]]).Point.Value;
            }
            // Any name starting with "nv" is read as an NV, never as a CP of the object.
            if (name.StartsWith("nv"))
                return ((LcaNetworkVariable)((ILcaNetworkVariables)obj.NetworkVariables).ItemByProgrammaticName(name)).Point.Value;
            return ((LcaConfigProperty)((ILcaConfigProperties)obj.ConfigProperties)[name]).Point.Value;
        }

        /// <summary>A private field of a form or screen, such as a menu item.</summary>
        public static T Field<T>(object owner, string name) => (T)owner.GetType().GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);

        /// <summary>Calls a private event handler of a screen, as a user's action would.</summary>
        public static void Raise(Control screen, string handler, EventArgs args = null)
        {
            Type type = screen.GetType();
            // Private methods of a base class are not returned for the derived type, so the loop
            // walks up. If no type declares the handler, type becomes null and the next call
            // throws.
            while (type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic) == null)
                type = type.BaseType;
            // The sender is the screen itself, and args default to EventArgs.Empty.
            type.GetMethod(handler, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(screen, new object[] { screen, args ?? EventArgs.Empty });
            Application.DoEvents();
        }

        public void Dispose()
        {
            if (!Form.IsDisposed)
                Form.Dispose();
            // The form is disposed before the network copy is deleted.
            File.Delete(NetworkPath);
        }
    }

    /// <summary>Answers the modal dialogs that a test opens, once they are shown, from a timer of the test's own thread.</summary>
    internal sealed class Dialogs : IDisposable
    {
        /// <summary>
        /// A Windows Forms timer ticks on the test's thread, inside whatever message loop runs
        /// there, including a modal dialog's own loop. It fires every 50 ms.
        /// </summary>
        private readonly System.Windows.Forms.Timer _timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly Func<Form, bool> _answer;

        /// <summary>answer gets each open dialog and returns true when it has answered it.</summary>
        public Dialogs(Func<Form, bool> answer)
        {
            _answer = answer;
            _timer.Tick += (s, e) =>
            {
                // Copied first, because answering a dialog closes it and changes OpenForms during
                // the loop.
                foreach (Form form in Application.OpenForms.Cast<Form>().ToArray())
                {
                    // At most one dialog is answered per tick. Others wait for the next tick.
                    if (form.Visible && form.Modal && Shown(form) && _answer(form))
                        return;
                }
            };
            _timer.Start();
        }

        /// <summary>Whether a form has raised its Shown event, so that it has loaded (Mono keeps that in shown_raised).</summary>
        private static bool Shown(Form form) => (bool)typeof(Form).GetField("shown_raised", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        /// <summary>The text of a message box on Mono (its form draws the text itself).</summary>
        public static string MessageText(Form box)
        {
            FieldInfo field = box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            // Null for forms that are no message box, so MessageBoxes leaves them to other Dialogs
            // instances.
            return field == null ? null : (string)field.GetValue(box);
        }

        /// <summary>Answers every message box with OK and keeps its text in Messages.</summary>
        public static Dialogs MessageBoxes(System.Collections.Generic.List<string> messages) => new Dialogs(f =>
        {
            string text = MessageText(f);
            if (text == null)
                return false;
            messages.Add(text);
            f.DialogResult = DialogResult.OK;
            return true;
        });

        public void Dispose()
        {
            // Stopped before disposal so that no tick runs on a disposed timer.
            _timer.Stop();
            _timer.Dispose();
        }
    }
}
