using System;
using System.Drawing;
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPluginV2
{
    public delegate void DelUpdateDrawOrientation(string text);

    /// <summary>
    /// Base of every screen of the plug-in: the LonMark object, the plug-in form, the progress window,
    /// the marks of changed fields and the monitoring of network variables.
    /// </summary>
    public class MoCoInterface : UserControl
    {
        public delegate void DelEventHandler(object nvMonitorPoint, object dataPoint, object srcAddr);
        public delegate void DelAddMonitorPoints(ILcaNvMonitorPoints monPoints);
        private delegate void DelUpdateVisible(Control cont, bool visible);

        /// <summary>Monitoring state of each screen, indexed by MONITOR_SEQ</summary>
        public static bool[] MonitorOn = new bool[Enum.GetValues(typeof(MONITOR_SEQ)).Length];

        private UpdateWaitForm _waitForm;

        /// <summary>Every screen is 1020 x 680, as the screens' layouts are</summary>
        public MoCoInterface() => Size = new Size(1020, 680);

        /// <summary>Gets or sets the LonMark object of the screen</summary>
        public ILcaLonMarkObject LonObject { get; set; }

        /// <summary>Gets or sets the plug-in form that shows the screen</summary>
        public MoCoPluginForm PForm { get; set; }

        /// <summary>Gets or sets the network object of the host</summary>
        public object LcaClass { get; set; }

        /// <summary>Gets or sets the handler of monitored network variable updates</summary>
        public DelEventHandler EventHandler { get; set; }

        /// <summary>Reads all values of the screen</summary>
        public virtual void UpdateNode()
        {
        }

        /// <summary>Shows the values in the units of the plug-in form</summary>
        public virtual void UpdateUnits()
        {
        }

        /// <summary>Shows the progress window for the given number of steps</summary>
        public void ShowWait(int count)
        {
            // An earlier window is closed first, so a screen never has two progress windows open
            // at once.
            CloseWait();
            _waitForm = new UpdateWaitForm();
            // Value starts at 0, so count should be at least the number of IncWait calls that
            // follow. Calls beyond it do not move the bar.
            _waitForm.PbrWaitDisplay.Maximum = count;
            _waitForm.Show();
            // Update paints the window now rather than waiting for the message loop.
            _waitForm.Update();
        }

        /// <summary>Advances the progress window by one step</summary>
        public void IncWait()
        {
            // ShowWait must come first. After CloseWait, _waitForm is null and this line throws.
            ProgressBar bar = _waitForm.PbrWaitDisplay;
            // Setting Value above Maximum throws ArgumentOutOfRangeException, so extra steps are
            // ignored.
            if (bar.Value < bar.Maximum)
                bar.Value++;
            _waitForm.Update();
        }

        /// <summary>Closes the progress window</summary>
        public void CloseWait()
        {
            if (_waitForm == null)
                return;
            _waitForm.Close();
            _waitForm = null;
        }

        /// <summary>Marks a field whose value is changed and not yet written</summary>
        public void ChangeBackColor(Control cont, VAR_NAME name)
        {
            // Yellow while hClass reports the variable as changed. The normal window colour comes
            // back once it no longer does.
            cont.BackColor = hClass.CheckChanged(name) ? Color.Yellow : SystemColors.Window;
        }

        /// <summary>Marks a switch whose value is changed and not yet written</summary>
        public void ChangeForeColor(Control cont, VAR_NAME name)
        {
            cont.ForeColor = hClass.CheckChanged(name) ? Color.Yellow : SystemColors.ControlText;
        }

        /// <summary>Sets the text of a control from any thread</summary>
        public void UpdateDisplay(Control cont, string text)
        {
            // Invoke runs the same method on the control's thread and waits for it. There
            // InvokeRequired is false, so the text is set directly.
            if (cont.InvokeRequired)
                cont.Invoke(new hClass.DelUpdateDisplay(UpdateDisplay), cont, text);
            else
                cont.Text = text;
        }

        /// <summary>Shows or hides a control from any thread</summary>
        public void UpdateVisible(Control cont, bool visible)
        {
            if (cont.InvokeRequired)
                cont.Invoke(new DelUpdateVisible(UpdateVisible), cont, visible);
            else
                cont.Visible = visible;
        }

        /// <summary>
        /// Opens a monitor set of the host with the network variables that add puts in, and hands every
        /// update to EventHandler; or closes and removes the set.
        /// </summary>
        public void Monitor(bool on, DelAddMonitorPoints add, string setName)
        {
            // Any set of that name is removed first, so calling with on true twice does not leave
            // two sets.
            DelMonitor(setName);
            if (!on)
                return;
            ILcaMonitorSet set = GetSystem().MonitorSets.Add(setName);
            // All points are added before Open, so the set opens with its full list.
            add(set.NvMonitorPoints);
            // EventHandler is read at each update, so a handler assigned inside add, or later, is
            // the one called. While it is null, updates are dropped.
            set.OnNvMonitorPointUpdateEvent += (point, dataPoint, srcAddr) => EventHandler?.Invoke(point, dataPoint, srcAddr);
            set.Open();
        }

        /// <summary>Closes and removes a monitor set of that name, if there is one</summary>
        public void DelMonitor(string setName)
        {
            try
            {
                // Remove throws when no set has that name. The catch turns this into doing
                // nothing.
                GetSystem().MonitorSets.Remove(setName);
            }
            catch (Exception)
            {
                // no such set
            }
        }

        /// <summary>Adds the network variable of a VarLon row to a monitor set; its Tag is the row</summary>
        public void AddMonitorNv(VAR_NAME name, ILcaNvMonitorPoints monPoints)
        {
            ILcaNvMonitorPoint point = monPoints.Add(hClass.GetNetVar(name));
            // The Tag carries the VAR_NAME, so the update handler can cast it back and tell the
            // points apart.
            point.Tag = name;
        }

        private ILcaSystem GetSystem()
        {
            // Walks up from the LonMark object: objects, interface, app device, devices,
            // subsystem, subsystems, system. A different parent chain makes one of the casts throw
            // InvalidCastException.
            ILcaAppDevice device = (ILcaAppDevice)((ILcaInterface)((ILcaLonMarkObjects)LonObject.Parent).Parent).Parent;
            return (ILcaSystem)((ILcaSubsystems)((ILcaSubsystem)((ILcaAppDevices)device.Parent).Parent).Parent).Parent;
        }
    }
}
