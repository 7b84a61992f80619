using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Echelon.LNS.Interop;

namespace Sydera.MoCoPluginV2
{
    /// <summary>
    /// Base of the screens that show the points of one block the way MoCoActorAc does: the controls are built in
    /// code from a list of points, configuration properties on the left, network variables and their CPs on the
    /// right; Refresh, Apply, OK, Cancel, the Info box and the monitoring of the block's network variables.
    /// </summary>
    public abstract class MoCoBlockScreen : MoCoInterface
    {
        private const int RowHeight = 26;
        private const int FirstRowTop = 40;
        private const int CpLabelLeft = 12;
        private const int CpFieldLeft = 230;
        private const int NvLabelLeft = 500;
        private const int NvFieldLeft = 760;

        /// <summary>The network variables and their CPs of an actor block (rows 37-48), shared by DC and DCE</summary>
        protected static readonly ScreenPoint[] ActorNvPoints =
        {
            SwitchPoint(VAR_NAME.Act_nviInteraction, "Interaction (input)", "Interaktion (Eingang)"),
            TextPoint(VAR_NAME.Act_nviInteraction_UCPTinteract, "Interaction setting", "Interaktionseinstellung"),
            TextPoint(VAR_NAME.Act_nviSblndOvr, "Sun blind override (input)", "Sonnenschutz-Übersteuerung (Eingang)"),
            TextPoint(VAR_NAME.Act_nviSblndSet, "Sun blind setting (input)", "Sonnenschutz-Stellwert (Eingang)"),
            TextPoint(VAR_NAME.Act_nviSblndStatus, "Sun blind status (input)", "Sonnenschutzstatus (Eingang)"),
            SwitchPoint(VAR_NAME.Act_nvoLowerEnd, "Lower end (output)", "Unteres Ende (Ausgang)"),
            TextPoint(VAR_NAME.Act_nvoLowerEnd_SCPTmaxSendTime, "Max. send time lower end", "Max. Sendezeit unteres Ende"),
            TextPoint(VAR_NAME.Act_nvoSblndFwd, "Sun blind forward (output)", "Sonnenschutz-Weiterleitung (Ausgang)"),
            TextPoint(VAR_NAME.Act_nvoSblndStatus, "Sun blind status (output)", "Sonnenschutzstatus (Ausgang)"),
            TextPoint(VAR_NAME.Act_nvoSblndStatus_SCPTmaxSendTime, "Max. send time status", "Max. Sendezeit Status"),
            SwitchPoint(VAR_NAME.Act_nvoUpperEnd, "Upper end (output)", "Oberes Ende (Ausgang)"),
            TextPoint(VAR_NAME.Act_nvoUpperEnd_SCPTmaxSendTime, "Max. send time upper end", "Max. Sendezeit oberes Ende")
        };

        private readonly List<ScreenPoint> _points;
        private readonly Dictionary<VAR_NAME, Control> _fields = new Dictionary<VAR_NAME, Control>();
        private readonly string _monitorSet;
        private readonly int _monitorSlot;
        /// <summary>
        /// The language is fixed once per screen, and only the exact culture "de-DE" gives German;
        /// other German cultures get English.
        /// </summary>
        private readonly bool _german = Thread.CurrentThread.CurrentUICulture.Name == "de-DE";
        private readonly Label labMoCoDeviceShow;
        private readonly TextBox txbInfoNode;
        private readonly MyMonitorBtn btnMonitor;
        private readonly Button btnRefresh;
        private readonly Button btnOk;
        private readonly Button btnCancel;
        private readonly Button btnApply;

        /// <summary>
        /// Builds the screen for the given points.
        /// </summary>
        /// <param name="englishTitle">The English title.</param>
        /// <param name="germanTitle">The German title.</param>
        /// <param name="monitorSet">The name of the monitor set of the screen.</param>
        /// <param name="monitorSlot">The index of the screen in MonitorOn (a MONITOR_SEQ).</param>
        /// <param name="points">The points of the block.</param>
        protected MoCoBlockScreen(string englishTitle, string germanTitle, string monitorSet, int monitorSlot, IEnumerable<ScreenPoint> points)
        {
            _monitorSet = monitorSet;
            _monitorSlot = monitorSlot;
            // The points are enumerated once here, so the Concat in the derived constructors runs
            // only once.
            _points = points.ToList();

            // ResumeLayout(false) at the end defers the layout pass until the screen is shown or
            // laid out again.
            SuspendLayout();
            // Each screen takes the name of its concrete type.
            Name = GetType().Name;
            BackgroundImage = Properties.Resources.Background1;

            AddLabel(this, Lang(englishTitle, germanTitle), 6, 8, 200);
            AddLabel(this, Lang("MoCo device:", "MoCo-Gerät:"), 6, 30, 90);
            labMoCoDeviceShow = AddLabel(this, "?", 102, 30, 200);
            AddLabel(this, "Info", 682, 8, 36);
            txbInfoNode = new TextBox
            {
                Location = new Point(730, 6),
                Size = new Size(284, 87),
                Multiline = true,
                ReadOnly = true,
                TabStop = false,
                BackColor = SystemColors.Window
            };
            Controls.Add(txbInfoNode);

            var panel = new Panel
            {
                Location = new Point(6, 100),
                Size = new Size(1008, 532),
                BackColor = Color.Tan,
                BorderStyle = BorderStyle.Fixed3D
            };
            Controls.Add(panel);
            AddLabel(panel, Lang("Configuration", "Konfiguration"), CpLabelLeft, 12, 200);
            AddLabel(panel, Lang("Network variables", "Netzwerkvariablen"), NvLabelLeft, 12, 200);
            btnMonitor = new MyMonitorBtn { Location = new Point(874, 8), Size = new Size(110, 23), TabStop = false };
            btnMonitor.Click += btnMonitor_Click;
            panel.Controls.Add(btnMonitor);

            int cpRow = 0;
            int nvRow = 0;
            foreach (ScreenPoint point in _points)
            {
                int labelLeft = point.IsNetwork ? NvLabelLeft : CpLabelLeft;
                int fieldLeft = point.IsNetwork ? NvFieldLeft : CpFieldLeft;
                // CPs and NVs have their own row counters, so the two columns fill independently:
                // the third NV row is at 40 + 26 * 2 = 92. Within the 532-high panel, index 18
                // (top 508) is about the last row that fits.
                int top = FirstRowTop + RowHeight * (point.IsNetwork ? nvRow++ : cpRow++);
                // The label fills the gap to its field less 8 pixels: 230 - 12 - 8 = 210 on the
                // left, 760 - 500 - 8 = 252 on the right. The +3 lines the text up with the field.
                AddLabel(panel, Lang(point.English, point.German) + ":", labelLeft, top + 3, fieldLeft - labelLeft - 8);
                Control field = point.Kind == FieldKind.Text ? CreateTextBox(point) : CreateSwitch(point);
                field.Name = point.Name.ToString();
                field.Location = new Point(fieldLeft, top);
                // Tab order follows the list order across both columns, not left column first,
                // because the count runs over all fields.
                field.TabIndex = _fields.Count;
                panel.Controls.Add(field);
                // Each VAR_NAME may appear only once in the list; a duplicate makes Add throw
                // ArgumentException. Every later _fields lookup relies on every point having been
                // added here.
                _fields.Add(point.Name, field);
            }

            btnRefresh = AddButton(Lang("Refresh", "Aktualisieren"), 6, btnRefresh_Click);
            btnOk = AddButton("OK", 719, btnOk_Click);
            btnCancel = AddButton(Lang("Cancel", "Abbrechen"), 818, btnCancel_Click);
            btnApply = AddButton(Lang("Apply", "Übernehmen"), 917, btnApply_Click);
            ResumeLayout(false);
        }

        /// <summary>Kind of the field that shows a point</summary>
        protected enum FieldKind
        {
            /// <summary>A TextBox</summary>
            Text,

            /// <summary>A MyEnumSwitch, for BOOL enum points (BOOL_TRUE / BOOL_FALSE)</summary>
            Flag,

            /// <summary>A MySwitch, for SNVT_switch network variables</summary>
            Switch
        }

        /// <summary>
        /// Shows the device type, reads all values of the block and switches the monitoring off.
        /// </summary>
        public void InitForm()
        {
            hClass.LonObject = LonObject;
            labMoCoDeviceShow.Text = hClass.GetMoCoDevice();
            hClass.CalcDevNum();
            UpdateNode();
            // The screen starts with monitoring off: the switch is set and the monitor set
            // deleted.
            btnMonitor.SetSwitch = true;
            DelMonitor(_monitorSet);
        }

        /// <summary>
        /// Reads all values of the block.
        /// </summary>
        public override void UpdateNode()
        {
            // One wait step per point, matching one IncWait per read.
            ShowWait(_points.Count);
            foreach (ScreenPoint point in _points)
            {
                hClass.GetValue(_fields[point.Name], point.Name);
                IncWait();
            }
            CloseWait();
        }

        /// <summary>
        /// Marks every field whose value is changed and not yet written.
        /// </summary>
        public void CheckChanged()
        {
            foreach (ScreenPoint point in _points)
            {
                // Text fields show a pending change by their back color and switches by their fore
                // color, the same way CheckText and the switch Click mark them.
                if (point.Kind == FieldKind.Text)
                    ChangeBackColor(_fields[point.Name], point.Name);
                else
                    ChangeForeColor(_fields[point.Name], point.Name);
            }
        }

        /// <summary>A point shown in a TextBox</summary>
        protected static ScreenPoint TextPoint(VAR_NAME name, string english, string german)
        {
            return new ScreenPoint(name, FieldKind.Text, english, german);
        }

        /// <summary>A BOOL enum point shown in a MyEnumSwitch</summary>
        protected static ScreenPoint FlagPoint(VAR_NAME name, string english, string german)
        {
            return new ScreenPoint(name, FieldKind.Flag, english, german);
        }

        /// <summary>An SNVT_switch network variable shown in a MySwitch</summary>
        protected static ScreenPoint SwitchPoint(VAR_NAME name, string english, string german)
        {
            return new ScreenPoint(name, FieldKind.Switch, english, german);
        }

        private string Lang(string english, string german)
        {
            return _german ? german : english;
        }

        private static Label AddLabel(Control parent, string text, int left, int top, int width)
        {
            var label = new Label
            {
                Text = text,
                Location = new Point(left, top),
                Size = new Size(width, 15),
                AutoSize = false,
                BackColor = Color.Transparent
            };
            parent.Controls.Add(label);
            return label;
        }

        private Button AddButton(string text, int left, EventHandler click)
        {
            // The buttons sit at 644, below the panel, which ends at 100 + 532 = 632.
            var button = new Button
            {
                Text = text,
                Location = new Point(left, 644),
                Size = new Size(97, 23),
                UseVisualStyleBackColor = true
            };
            button.Click += click;
            Controls.Add(button);
            return button;
        }

        private TextBox CreateTextBox(ScreenPoint point)
        {
            VAR_NAME name = point.Name;
            var box = new TextBox
            {
                Size = new Size(point.IsNetwork ? 230 : 200, 20),
                ReadOnly = point.IsOutput,
                BackColor = SystemColors.Window
            };
            box.Enter += (sender, e) => txbInfoNode.Text = hClass.DescribeText(name);
            // Output boxes are read-only and return here, so they show their info on Enter but get
            // no input check and no set dialog.
            if (point.IsOutput)
                return box;
            box.Leave += (sender, e) => CheckText(box, name);
            // Return checks the value as well as leaving the box, so a value can be checked
            // without moving the focus.
            box.KeyDown += (sender, e) =>
            {
                if (e.KeyCode == Keys.Return)
                    CheckText(box, name);
            };
            box.DoubleClick += (sender, e) => hClass.ShowSetDlg(box, name, " ");
            return box;
        }

        private MySwitch CreateSwitch(ScreenPoint point)
        {
            VAR_NAME name = point.Name;
            // Flag points get a MyEnumSwitch and Switch points a MySwitch; Text points never get
            // here.
            MySwitch swt = point.Kind == FieldKind.Flag ? new MyEnumSwitch() : new MySwitch();
            swt.Size = new Size(130, 22);
            // Only output NVs block clicks; switches for CPs and input NVs stay clickable.
            swt.NoClick = point.IsOutput;
            swt.Enter += (sender, e) => txbInfoNode.Text = hClass.DescribeText(name);
            swt.Click += (sender, e) =>
            {
                txbInfoNode.Text = hClass.DescribeText(name);
                hClass.CheckInput(name, swt);
                ChangeForeColor(swt, name);
            };
            return swt;
        }

        private void CheckText(TextBox box, VAR_NAME name)
        {
            hClass.CheckInput(name, box);
            ChangeBackColor(box, name);
        }

        private void SendNodeData()
        {
            // SendNodeData re-enables Apply itself when it ends, whatever state Apply had before.
            btnApply.Enabled = false;
            ShowWait(_points.Count);
            foreach (ScreenPoint point in _points)
            {
                // Every point is written, including outputs.
                hClass.SetValue(_fields[point.Name], point.Name);
                IncWait();
            }
            CloseWait();
            btnApply.Enabled = true;
        }

        private void ButEnable(bool val)
        {
            btnRefresh.Enabled = val;
            btnApply.Enabled = val;
            btnOk.Enabled = val;
            btnCancel.Enabled = val;
        }

        private void btnRefresh_Click(object sender, EventArgs e)
        {
            // All four buttons stay disabled for the whole read and recoloring.
            ButEnable(false);
            UpdateNode();
            CheckChanged();
            ButEnable(true);
        }

        private void btnApply_Click(object sender, EventArgs e)
        {
            ButEnable(false);
            SendNodeData();
            // Reading back after the write makes the fields show the device's values, and
            // CheckChanged then recolors them.
            UpdateNode();
            CheckChanged();
            ButEnable(true);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            ButEnable(false);
            // OK writes without reading back and then closes the parent form.
            SendNodeData();
            ButEnable(true);
            PForm.Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // Cancel closes without writing, so unapplied edits are dropped.
            PForm.Close();
        }

        private void AddMonitor(ILcaNvMonitorPoints monPoints)
        {
            // Only the NVs themselves are monitored, not their CPs and not the configuration
            // properties.
            List<ScreenPoint> nvs = _points.Where(p => p.IsNv).ToList();
            // One wait step per NV plus one for hooking up the update handler.
            ShowWait(nvs.Count + 1);
            foreach (ScreenPoint point in nvs)
            {
                AddMonitorNv(point.Name, monPoints);
                IncWait();
            }
            // The handler is set only after every NV has been added.
            EventHandler = ThisOnNvMonitorPointUpdateEvent;
            IncWait();
            CloseWait();
        }

        private void ThisOnNvMonitorPointUpdateEvent(object nvMonitorPoint, object dataPoint, object srcAddr)
        {
            // The Tag must be a VAR_NAME of one of this screen's points, or the _fields lookup
            // throws KeyNotFoundException.
            VAR_NAME name = (VAR_NAME)((ILcaNvMonitorPoint)nvMonitorPoint).Tag;
            string text = ((ILcaDataPoint)dataPoint).FormattedValue.ToString();
            hClass.SetDisplayVal(_fields[name], text);
        }

        private void btnMonitor_Click(object sender, EventArgs e)
        {
            // A false SetSwitch starts monitoring of this screen's set; otherwise it is stopped.
            // MonitorOn[_monitorSlot] keeps the state per screen.
            if (!btnMonitor.SetSwitch)
            {
                Monitor(true, AddMonitor, _monitorSet);
                MonitorOn[_monitorSlot] = true;
            }
            else
            {
                Monitor(false, AddMonitor, _monitorSet);
                MonitorOn[_monitorSlot] = false;
            }
        }

        /// <summary>One point of a screen: its VarLon row, its kind of field and its label</summary>
        protected sealed class ScreenPoint
        {
            /// <summary>Initializes a new instance of the <see cref="ScreenPoint"/> class.</summary>
            public ScreenPoint(VAR_NAME name, FieldKind kind, string english, string german)
            {
                Name = name;
                Kind = kind;
                English = english;
                German = german;
                // VAR_NAME members are Block_NAME for CPs and NVs and Block_NV_CP for the CPs of an NV
                string[] parts = name.ToString().Split('_');
                // The second part of the name decides the column:
                // "Act_nviInteraction_UCPTinteract" splits into "Act", "nviInteraction" and
                // "UCPTinteract", so it goes right, while "ActDc_UCPTbacklash" goes left. Every
                // VAR_NAME used here needs at least one underscore, or parts[1] throws
                // IndexOutOfRangeException.
                IsNetwork = parts[1].StartsWith("nv", StringComparison.Ordinal);
                // Only a two-part name counts as the network variable itself; its CPs have three
                // parts and are shown on the right but never monitored.
                IsNv = IsNetwork && parts.Length == 2;
                // An output is only the NV itself, so "Act_nvoLowerEnd" is display only while its
                // CP "Act_nvoLowerEnd_SCPTmaxSendTime" stays editable.
                IsOutput = IsNv && parts[1].StartsWith("nvo", StringComparison.Ordinal);
            }

            /// <summary>Gets the VarLon row of the point</summary>
            public VAR_NAME Name { get; }

            /// <summary>Gets the kind of field that shows the point</summary>
            public FieldKind Kind { get; }

            /// <summary>Gets the English label</summary>
            public string English { get; }

            /// <summary>Gets the German label</summary>
            public string German { get; }

            /// <summary>Gets if the point is a network variable or a CP of one (right column)</summary>
            public bool IsNetwork { get; }

            /// <summary>Gets if the point is a network variable (monitored)</summary>
            public bool IsNv { get; }

            /// <summary>Gets if the point is an output network variable (display only)</summary>
            public bool IsOutput { get; }
        }
    }

    /// <summary>
    /// Screen of the actor of a MoCo DC (MOCO_DC): location, the DC configuration properties and the network variables.
    /// </summary>
    public class MoCoActorDc : MoCoBlockScreen
    {
        /// <summary>Initializes a new instance of the <see cref="MoCoActorDc"/> class.</summary>
        public MoCoActorDc()
            : base("Actor DC", "Aktor DC", "ActorDcMonitor", (int)MONITOR_SEQ.ActDC, new[]
            {
                TextPoint(VAR_NAME.Act_SCPTlocation, "Location", "Ortsbezeichnung"),
                FlagPoint(VAR_NAME.ActDc_UCPTlowEndLimSwFlg, "Lower end limit switch", "Unterer Endschalter"),
                TextPoint(VAR_NAME.ActDc_UCPTbacklash, "Backlash", "Umkehrspiel"),
                TextPoint(VAR_NAME.ActDc_UCPTrunTimeDn, "Run time down", "Laufzeit ab"),
                TextPoint(VAR_NAME.ActDc_UCPTrunTimeTilt, "Run time tilt", "Laufzeit Wendung"),
                TextPoint(VAR_NAME.ActDc_UCPTrunTimeUp, "Run time up", "Laufzeit auf"),
                TextPoint(VAR_NAME.ActDc_UCPTimpUpEnd, "Impulses upper end", "Impulse oberes Ende"),
                TextPoint(VAR_NAME.ActDc_UCPTspeedTilt, "Speed tilt", "Geschwindigkeit Wendung"),
                FlagPoint(VAR_NAME.ActDc_UCPTtensionReliefFlg, "Tension relief", "Zugentlastung"),
                FlagPoint(VAR_NAME.Act_UCPTslatShakeFlg, "Slat shake", "Lamellen schütteln")
            }.Concat(ActorNvPoints))
        {
        }
    }

    /// <summary>
    /// Screen of the actor of a MoCo DCE (MOCO_DCE, MOCO_DC_): location, the encoder configuration properties and the network variables.
    /// </summary>
    public class MoCoActorDcDce : MoCoBlockScreen
    {
        /// <summary>Initializes a new instance of the <see cref="MoCoActorDcDce"/> class.</summary>
        public MoCoActorDcDce()
            : base("Actor DCE", "Aktor DCE", "ActorDceMonitor", (int)MONITOR_SEQ.ActDC_DCE, new[]
            {
                TextPoint(VAR_NAME.Act_SCPTlocation, "Location", "Ortsbezeichnung"),
                TextPoint(VAR_NAME.Act_UCPTspeedTilt, "Speed tilt", "Geschwindigkeit Wendung"),
                TextPoint(VAR_NAME.Act_UCPTtensionRelief, "Tension relief", "Zugentlastung"),
                TextPoint(VAR_NAME.Act_UCPTcascLinks, "Cascade links", "Kaskadenverknüpfung"),
                TextPoint(VAR_NAME.Act_UCPTimpBacklash, "Impulses backlash", "Impulse Umkehrspiel"),
                TextPoint(VAR_NAME.Act_UCPTimpMove, "Impulses move", "Impulse Fahrt"),
                TextPoint(VAR_NAME.Act_UCPTimpTilt, "Impulses tilt", "Impulse Wendung"),
                TextPoint(VAR_NAME.Act_UCPTimpUpEnd, "Impulses upper end", "Impulse oberes Ende"),
                TextPoint(VAR_NAME.Act_UCPTrefCount, "Reference count", "Referenzfahrtzähler"),
                TextPoint(VAR_NAME.Act_UCPTrpmMoveDown, "Rpm down", "Drehzahl ab"),
                TextPoint(VAR_NAME.Act_UCPTrpmMoveUp, "Rpm up", "Drehzahl auf"),
                TextPoint(VAR_NAME.Act_UCPTrpmTilt, "Rpm tilt", "Drehzahl Wendung")
            }.Concat(ActorNvPoints))
        {
        }
    }

    /// <summary>
    /// Screen of the keys block (SnBlndKeys) of a MoCo.
    /// </summary>
    public class MoCoKeys : MoCoBlockScreen
    {
        /// <summary>Initializes a new instance of the <see cref="MoCoKeys"/> class.</summary>
        public MoCoKeys()
            : base("Keys", "Tasten", "KeysMonitor", (int)MONITOR_SEQ.Keys, new[]
            {
                TextPoint(VAR_NAME.Key_SCPTlocation, "Location", "Ortsbezeichnung"),
                TextPoint(VAR_NAME.Key_SCPTmaxSendTime, "Max. send time", "Max. Sendezeit"),
                TextPoint(VAR_NAME.Key_UCPTdlyEndShort, "Delay end short press", "Verzögerung Ende kurz"),
                TextPoint(VAR_NAME.Key_UCPTdlyStartLong, "Delay start long press", "Verzögerung Start lang"),
                TextPoint(VAR_NAME.Key_UCPTkeyMode, "Key mode", "Tastenmodus"),
                FlagPoint(VAR_NAME.Key_UCPTlocalCtrl, "Local control", "Lokale Steuerung"),
                TextPoint(VAR_NAME.Key_UCPTsetgDown, "Setting down", "Stellwert ab"),
                TextPoint(VAR_NAME.Key_UCPTsetgStop, "Setting stop", "Stellwert Stopp"),
                TextPoint(VAR_NAME.Key_UCPTsetgUp, "Setting up", "Stellwert auf"),
                TextPoint(VAR_NAME.Key_UCPTstepAngle, "Step angle", "Schrittwinkel"),
                SwitchPoint(VAR_NAME.Key_nviSwitchFbDn, "Switch feedback down (input)", "Rückmeldung ab (Eingang)"),
                SwitchPoint(VAR_NAME.Key_nviSwitchFbUp, "Switch feedback up (input)", "Rückmeldung auf (Eingang)"),
                TextPoint(VAR_NAME.Key_nvoSetting, "Setting (output)", "Stellwert (Ausgang)"),
                SwitchPoint(VAR_NAME.Key_nvoSwitchUp, "Switch up (output)", "Schalter auf (Ausgang)"),
                SwitchPoint(VAR_NAME.Key_nvoSwitchDn, "Switch down (output)", "Schalter ab (Ausgang)")
            })
        {
        }
    }
}
