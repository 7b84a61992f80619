// Stand-in for Echelon's LNS host: the network database (system, devices, LonMark objects, NVs, CPs, templates,
// monitor sets). This is NOT Echelon's code. The network is data: a plain text file (network.txt) that this
// file reads and writes back, one record a line, fields split by '|'.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace Echelon.LNS.Interop
{
    /// <summary>A LON data type of the network file: number, enum, text or structure.</summary>
    public class LcaType
    {
        private readonly Dictionary<string, int> _members = new Dictionary<string, int>();
        private readonly List<KeyValuePair<string, LcaType>> _fields = new List<KeyValuePair<string, LcaType>>();
        private double _min, _max;
        private int _decimals, _maxLength;

        public string Name { get; private set; }
        public string Kind { get; private set; }
        internal int FieldCount => _fields.Count;

        internal static LcaType Define(string[] p, LcaSystem system)
        {
            var t = new LcaType { Name = p[1], Kind = p[2] };
            switch (t.Kind)
            {
                case "number":
                    t._min = double.Parse(p[3], CultureInfo.InvariantCulture);
                    t._max = double.Parse(p[4], CultureInfo.InvariantCulture);
                    t._decimals = int.Parse(p[5]);
                    break;
                case "enum":
                    foreach (var m in system.EnumSets[int.Parse(p[3])])
                        t._members[m.Key] = m.Value;
                    break;
                case "text":
                    t._maxLength = int.Parse(p[3]);
                    break;
                case "struct":
                    foreach (string f in p[3].Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries))
                    {
                        string[] nt = f.Split(':');
                        t._fields.Add(new KeyValuePair<string, LcaType>(nt[0], system.Types[nt[1]]));
                    }
                    break;
                default:
                    throw new FormatException("Unknown kind of type " + t.Name + ": " + t.Kind);
            }
            return t;
        }

        internal string FieldName(int field) => _fields[field - 1].Key;

        internal LcaType FieldType(int field) => _fields[field - 1].Value;

        public double MinValue => Kind == "enum" ? _members.Values.Min() : _min;

        public double MaxValue => Kind == "enum" ? _members.Values.Max() : _max;

        /// <summary>Checks a text as LNS shows it and returns the stored form; throws when it does not fit the type.</summary>
        public string Parse(string text, CultureInfo culture)
        {
            text = (text ?? "").Trim();
            switch (Kind)
            {
                case "number":
                    if (!double.TryParse(text, NumberStyles.Float, culture, out double v))
                        throw new FormatException(Name + ": '" + text + "' is no number");
                    v = Math.Round(v, _decimals);
                    if (v < _min || v > _max)
                        throw new FormatException(Name + ": " + text + " is out of range " + Format(_min, culture) + " .. " + Format(_max, culture));
                    return v.ToString("R", CultureInfo.InvariantCulture);
                case "enum":
                    if (!_members.ContainsKey(text))
                        throw new FormatException(Name + ": '" + text + "' is no member of the enumeration");
                    return text;
                case "text":
                    if (text.Length > _maxLength)
                        throw new FormatException(Name + ": the text is longer than " + _maxLength + " characters");
                    return text;
                default:
                    string[] parts = text.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
                    if (parts.Length != _fields.Count)
                        throw new FormatException(Name + ": " + _fields.Count + " fields expected, " + parts.Length + " given");
                    return string.Join(" ", parts.Select((s, i) => _fields[i].Value.Parse(s, culture)));
            }
        }

        /// <summary>Shows a stored value as LNS does: numbers in the given culture, enums by member name.</summary>
        public string Format(string stored, CultureInfo culture)
        {
            switch (Kind)
            {
                case "number":
                    return Format(double.Parse(stored, CultureInfo.InvariantCulture), culture);
                case "struct":
                    return string.Join(" ", stored.Split(' ').Select((s, i) => _fields[i].Value.Format(s, culture)));
                default:
                    return stored;
            }
        }

        private string Format(double v, CultureInfo culture) => v.ToString("F" + _decimals, culture);

        internal object ToValue(string stored, CultureInfo culture)
        {
            if (Kind == "number")
                return double.Parse(stored, CultureInfo.InvariantCulture);
            if (Kind == "enum")
                return _members.TryGetValue(stored, out int n) ? n : int.Parse(stored);
            return Format(stored, culture);
        }

        internal string FromValue(object value, CultureInfo culture)
        {
            if (Kind == "number")
                return Convert.ToDouble(value).ToString("R", CultureInfo.InvariantCulture);
            if (Kind == "enum")
            {
                int n = Convert.ToInt32(value);
                return _members.Where(m => m.Value == n).Select(m => m.Key).DefaultIfEmpty(n.ToString()).First();
            }
            return Parse(Convert.ToString(value, culture), culture);
        }
    }

    /// <summary>A stored device value: a CP, an NV or a CP of an NV.</summary>
    public class LcaPoint
    {
        internal readonly List<LcaNvMonitorPoint> Monitors = new List<LcaNvMonitorPoint>();

        internal LcaPoint(string[] p, LcaAppDevice device, LcaSystem system)
        {
            Name = p[1];
            Type = system.Types[p[2]];
            Value = p[3].Replace("&#124;", "|");
            Description = p[4];
            Device = device;
        }

        public string Name { get; }
        public LcaType Type { get; }
        public string Value { get; private set; }
        public string Description { get; }
        internal LcaAppDevice Device { get; }

        internal string Line(string kind) => string.Join("|", kind, Name, Type.Name, Value.Replace("|", "&#124;"), Description);

        internal string Get(int field) => field == 0 ? Value : Value.Split(' ')[field - 1];

        /// <summary>
        /// The value comes from what was loaded from the network file, not from the device as in
        /// LNS. A device marked unreachable throws InvalidOperationException at once instead of
        /// failing on the network.
        /// </summary>
        internal string Read(int field)
        {
            Device.CheckReachable();
            return Get(field);
        }

        /// <summary>
        /// The new value is kept only in memory until LcaSystem.Save writes the file, whereas LNS
        /// writes the value to the device. Open monitor points are reported at once, on the calling
        /// thread.
        /// </summary>
        internal void Write(int field, string stored)
        {
            Device.CheckReachable();
            if (field == 0)
            {
                Value = stored;
            }
            else
            {
                string[] parts = Value.Split(' ');
                parts[field - 1] = stored;
                Value = string.Join(" ", parts);
            }
            foreach (var monitor in Monitors.ToArray())
                monitor.Report();
        }
    }

    /// <summary>A data point over a stored value, as GetDataPoint hands it out.</summary>
    public class LcaDataPoint : ILcaDataPoint
    {
        private readonly LcaPoint _point;
        private readonly int _field;
        private LcaType _type;
        private string _local;

        internal LcaDataPoint(LcaPoint point, int field)
        {
            _point = point;
            _field = field;
            _type = field == 0 ? point.Type : point.Type.FieldType(field);
            _local = point.Get(field);
            AutoRead = true;
            AutoWrite = true;
        }

        private static CultureInfo Culture => CultureInfo.CurrentCulture;

        public bool AutoRead { get; set; }
        public bool AutoWrite { get; set; }
        public int FieldCount => _field == 0 ? _type.FieldCount : 0;
        public string FieldName => _field == 0 ? _point.Name : _point.Type.FieldName(_field);
        public string TypeName => _type.Name;
        public double MinValue => _type.MinValue;
        public double MaxValue => _type.MaxValue;

        public object FormattedValue
        {
            get
            {
                if (AutoRead)
                    Read();
                return _type.Format(_local, Culture);
            }
            set
            {
                _local = _type.Parse(Convert.ToString(value, Culture), Culture);
                if (AutoWrite)
                    _point.Write(_field, _local);
            }
        }

        public object Value
        {
            get => _type.ToValue(_local, Culture);
            set
            {
                _local = _type.FromValue(value, Culture);
                if (AutoWrite)
                    _point.Write(_field, _local);
            }
        }

        public object FormatSpec
        {
            // Only the type name and program ID are filled in; Scope and FormatType stay 0.
            get => new LcaFormatSpec { FormatName = _type.Name, ProgramId = _point.Device.ProgramId };
            set
            {
                // Only the format name is used here, and it must name a type of the network file,
                // whereas LNS resolves a format spec through the resource files by name, program
                // ID and scope.
                string name = ((ILcaFormatSpec)value).FormatName;
                if (!_point.Device.System.Types.TryGetValue(name, out LcaType type))
                    throw new ArgumentException("Unknown format " + name);
                _type = type;
            }
        }

        public void Read()
        {
            _local = _point.Read(_field);
        }

        public object GetField(int index)
        {
            if (_field != 0 || index < 1 || index > _type.FieldCount)
                throw new ArgumentOutOfRangeException(nameof(index), _point.Name + " has no field " + index);
            return new LcaDataPoint(_point, index);
        }
    }

    public class LcaConfigProperty : ILcaConfigProperty
    {
        internal LcaConfigProperty(LcaPoint point)
        {
            Point = point;
        }

        public LcaPoint Point { get; }
        public string FuncProfileDescription => Point.Description;
        public ILcaDataPoint GetDataPoint(int index, int options) => new LcaDataPoint(Point, 0);
    }

    public class LcaConfigProperties : ILcaConfigProperties
    {
        internal readonly Dictionary<string, LcaConfigProperty> Items = new Dictionary<string, LcaConfigProperty>();

        public object this[string name] => Items.TryGetValue(name, out var cp) ? cp : throw new KeyNotFoundException("No configuration property " + name);
    }

    public class LcaNetworkVariable : ILcaNetworkVariable
    {
        internal readonly LcaConfigProperties CPs = new LcaConfigProperties();

        internal LcaNetworkVariable(LcaPoint point)
        {
            Point = point;
        }

        public LcaPoint Point { get; }
        public object ConfigProperties => CPs;
        public string FuncProfileDescription => Point.Description;
        public object GetDataPoint(int index) => new LcaDataPoint(Point, 0);
    }

    public class LcaNetworkVariables : ILcaNetworkVariables
    {
        internal readonly Dictionary<string, LcaNetworkVariable> Items = new Dictionary<string, LcaNetworkVariable>();

        public object ItemByProgrammaticName(string name) => Items.TryGetValue(name, out var nv) ? nv : throw new KeyNotFoundException("No network variable " + name);
    }

    public class LcaLonMarkObject : ILcaLonMarkObject
    {
        internal readonly LcaConfigProperties CPs = new LcaConfigProperties();
        internal readonly LcaNetworkVariables NVs = new LcaNetworkVariables();
        internal readonly LcaComponentApps Apps = new LcaComponentApps();

        internal LcaLonMarkObject(string name, LcaLonMarkObjects parent)
        {
            ProgrammaticName = name;
            Parent = parent;
        }

        public object Parent { get; }
        public object ConfigProperties => CPs;
        public object NetworkVariables => NVs;
        public object ComponentApps => Apps;
        public string ProgrammaticName { get; }
    }

    public class LcaLonMarkObjects : ILcaLonMarkObjects
    {
        internal readonly List<LcaLonMarkObject> Items = new List<LcaLonMarkObject>();

        internal LcaLonMarkObjects(object parent)
        {
            Parent = parent;
        }

        public object Parent { get; }
        public int Count => Items.Count;
        public object this[int index] => Items[index - 1];

        public object ItemByProgrammaticName(string name) => Items.FirstOrDefault(o => o.ProgrammaticName == name) ?? throw new KeyNotFoundException("No LonMark object " + name);

        internal LcaLonMarkObject Add(string name)
        {
            var obj = new LcaLonMarkObject(name, this);
            Items.Add(obj);
            return obj;
        }
    }

    public class LcaInterface : ILcaInterface
    {
        internal LcaInterface(object parent)
        {
            Parent = parent;
            Objects = new LcaLonMarkObjects(this);
        }

        internal LcaLonMarkObjects Objects { get; }
        public object Parent { get; }
        public ILcaLonMarkObjects LonMarkObjects => Objects;
    }

    /// <summary>A link of the parent chain from a device up to the system: the devices, a subsystem, the subsystems.</summary>
    public class LcaNode : ILcaAppDevices, ILcaSubsystem, ILcaSubsystems
    {
        /// <summary>
        /// Each link only leads to its parent; LNS subsystem and device collections also hold their
        /// members, which this stub leaves out.
        /// </summary>
        internal LcaNode(object parent)
        {
            Parent = parent;
        }

        public object Parent { get; }
    }

    public class LcaAppDevice : ILcaAppDevice
    {
        internal LcaAppDevice(string[] p, LcaSystem system, object parent)
        {
            Name = p[1];
            ProgramId = p[2];
            NeuronId = p[3];
            Unreachable = p[4] == "unreachable";
            System = system;
            Parent = parent;
            Interface = new LcaInterface(this);
        }

        public string Name { get; }
        public object Parent { get; }
        public string ProgramId { get; }
        public string NeuronId { get; }
        public bool Unreachable { get; }
        public LcaInterface Interface { get; }
        internal LcaSystem System { get; }

        internal void CheckReachable()
        {
            if (Unreachable)
                throw new InvalidOperationException("Device " + Name + " does not answer");
        }
    }

    public class LcaDeviceTemplate : ILcaDeviceTemplate
    {
        internal LcaDeviceTemplate(string name, string programId)
        {
            Name = name;
            ProgramId = programId;
            Objects = new LcaInterface(this);
        }

        public string Name { get; }
        public string ProgramId { get; private set; }
        internal LcaInterface Objects { get; }
        public object Interface => Objects;

        /// <summary>Reads a stand-in XIF file: a line "program|ID" and a line "object|NAME" per LonMark object.</summary>
        public void Import(string path)
        {
            // Reads only the stub's own program and object lines, while LNS imports the device
            // interface from a real XIF file.
            path = path.Replace('\\', Path.DirectorySeparatorChar);
            if (!File.Exists(path))
                throw new FileNotFoundException("XIF file not found: " + path);
            string[][] lines = File.ReadAllLines(path).Select(l => l.Split('|')).ToArray();
            string programId = lines.Where(p => p[0] == "program" && p.Length == 2).Select(p => p[1]).FirstOrDefault();
            if (programId == null)
                throw new FormatException("Not a valid XIF file: " + path);
            ProgramId = programId;
            foreach (string[] p in lines.Where(p => p[0] == "object" && p.Length == 2))
                Objects.Objects.Add(p[1]);
        }
    }

    public class LcaDeviceTemplates : ILcaDeviceTemplates
    {
        internal readonly List<LcaDeviceTemplate> Items = new List<LcaDeviceTemplate>();

        public int Count => Items.Count;
        public object this[int index] => Items[index - 1];

        public ILcaDeviceTemplate Add(string name, int options)
        {
            if (Items.Any(t => t.Name == name))
                throw new InvalidOperationException("Device template " + name + " exists already");
            var template = new LcaDeviceTemplate(name, "");
            Items.Add(template);
            return template;
        }

        public void Remove(string name)
        {
            if (Items.RemoveAll(t => t.Name == name) == 0)
                throw new KeyNotFoundException("No device template " + name);
        }

        public object ItemByProgramId(string programId) => Items.FirstOrDefault(t => t.ProgramId == programId) ?? throw new KeyNotFoundException("No device template with program ID " + programId);
    }

    public class LcaTemplateLibrary : ILcaTemplateLibrary
    {
        internal readonly LcaDeviceTemplates Templates = new LcaDeviceTemplates();

        public object DeviceTemplates => Templates;
    }

    public class LcaNvMonitorPoint : ILcaNvMonitorPoint
    {
        internal LcaNvMonitorPoint(LcaNetworkVariable nv, LcaMonitorSet set)
        {
            Nv = nv;
            Set = set;
        }

        public object Tag { get; set; }
        internal LcaNetworkVariable Nv { get; }
        internal LcaMonitorSet Set { get; }

        internal void Report() => Set.Report(this);
    }

    public class LcaNvMonitorPoints : ILcaNvMonitorPoints
    {
        private readonly LcaMonitorSet _set;
        internal readonly List<LcaNvMonitorPoint> Items = new List<LcaNvMonitorPoint>();

        internal LcaNvMonitorPoints(LcaMonitorSet set)
        {
            _set = set;
        }

        public ILcaNvMonitorPoint Add(object networkVariable)
        {
            var point = new LcaNvMonitorPoint((LcaNetworkVariable)networkVariable, _set);
            Items.Add(point);
            return point;
        }
    }

    /// <summary>A monitor set: while open, each point reports its NV's value when the set opens and whenever it is written.</summary>
    public class LcaMonitorSet : ILcaMonitorSet
    {
        private readonly LcaNvMonitorPoints _points;

        internal LcaMonitorSet()
        {
            _points = new LcaNvMonitorPoints(this);
        }

        public ILcaNvMonitorPoints NvMonitorPoints => _points;
        public event LcaNvMonitorPointUpdateEventHandler OnNvMonitorPointUpdateEvent;

        /// <summary>
        /// Each point reports once here and afterwards only when its value is written through
        /// LcaPoint.Write in this process, whereas an LNS monitor set receives updates from the
        /// network.
        /// </summary>
        public void Open()
        {
            foreach (var point in _points.Items)
            {
                point.Nv.Point.Monitors.Add(point);
                point.Report();
            }
        }

        public void Close()
        {
            foreach (var point in _points.Items)
                point.Nv.Point.Monitors.Remove(point);
        }

        internal void Report(LcaNvMonitorPoint point)
        {
            OnNvMonitorPointUpdateEvent?.Invoke(point, new LcaDataPoint(point.Nv.Point, 0), point.Nv.Point.Device.NeuronId);
        }
    }

    public class LcaMonitorSets : ILcaMonitorSets
    {
        private readonly Dictionary<string, LcaMonitorSet> _sets = new Dictionary<string, LcaMonitorSet>();

        public ILcaMonitorSet Add(string name)
        {
            if (_sets.ContainsKey(name))
                throw new InvalidOperationException("Monitor set " + name + " exists already");
            return _sets[name] = new LcaMonitorSet();
        }

        public void Remove(string name)
        {
            if (!_sets.TryGetValue(name, out var set))
                throw new KeyNotFoundException("No monitor set " + name);
            set.Close();
            _sets.Remove(name);
        }
    }

    /// <summary>The system of the network file: import directory, types, enum sets, templates, registered commands and devices.</summary>
    public class LcaSystem : ILcaSystem
    {
        internal readonly Dictionary<int, List<KeyValuePair<string, int>>> EnumSets = new Dictionary<int, List<KeyValuePair<string, int>>>();
        internal readonly Dictionary<string, LcaType> Types = new Dictionary<string, LcaType>();
        internal readonly LcaComponentApps Apps = new LcaComponentApps();
        internal readonly List<LcaAppDevice> Devices = new List<LcaAppDevice>();
        private readonly LcaTemplateLibrary _library = new LcaTemplateLibrary();
        private readonly List<string> _definitions = new List<string>();
        private readonly LcaNode _devicesNode;

        public LcaSystem(string path)
        {
            FilePath = Path.GetFullPath(path);
            _devicesNode = new LcaNode(new LcaNode(new LcaNode(this)));
            Load();
        }

        public string FilePath { get; }
        /// <summary>
        /// Gives the network text file itself, unlike LNS, which gives the path of the LonMark
        /// resource catalog.
        /// </summary>
        public string LdrfCatalogPath => FilePath;
        public object TemplateLibrary => _library;
        public string ImportDirectory { get; private set; }
        public ILcaMonitorSets MonitorSets { get; } = new LcaMonitorSets();
        public LcaComponentApps ComponentApps => Apps;

        /// <summary>Finds a device ("Device") or a LonMark object of a device ("Device/Object").</summary>
        public object Find(string target)
        {
            string[] p = target.Split(new[] { '/' }, 2);
            LcaAppDevice device = Devices.FirstOrDefault(d => d.Name == p[0]) ?? throw new KeyNotFoundException("No device " + p[0]);
            return p.Length == 1 ? device : device.Interface.Objects.ItemByProgrammaticName(p[1]);
        }

        private void Load()
        {
            LcaAppDevice device = null;
            LcaLonMarkObject obj = null;
            LcaNetworkVariable nv = null;
            LcaDeviceTemplate template = null;
            foreach (string line in File.ReadAllLines(FilePath))
            {
                if (line.Trim().Length == 0 || line.StartsWith("#"))
                    continue;
                string[] p = line.Split('|');
                switch (p[0])
                {
                    case "import":
                        _definitions.Add(line);
                        ImportDirectory = Path.GetFullPath(Path.Combine(Path.GetDirectoryName(FilePath), p[1]));
                        break;
                    case "enum":
                        _definitions.Add(line);
                        EnumSets[int.Parse(p[1])] = EnumMembers(p[2]).ToList();
                        break;
                    case "type":
                        _definitions.Add(line);
                        Types[p[1]] = LcaType.Define(p, this);
                        break;
                    case "template":
                        template = new LcaDeviceTemplate(p[1], p[2]);
                        _library.Templates.Items.Add(template);
                        break;
                    case "tobject":
                        obj = template.Objects.Objects.Add(p[1]);
                        break;
                    case "app":
                        AddApp(obj.Apps, p);
                        break;
                    case "sysapp":
                        AddApp(Apps, p);
                        break;
                    case "device":
                        device = new LcaAppDevice(p, this, _devicesNode);
                        Devices.Add(device);
                        break;
                    case "object":
                        obj = device.Interface.Objects.Add(p[1]);
                        break;
                    case "cp":
                        obj.CPs.Items[p[1]] = new LcaConfigProperty(new LcaPoint(p, device, this));
                        break;
                    case "nv":
                        nv = new LcaNetworkVariable(new LcaPoint(p, device, this));
                        obj.NVs.Items[p[1]] = nv;
                        break;
                    case "nvcp":
                        nv.CPs.Items[p[1]] = new LcaConfigProperty(new LcaPoint(p, device, this));
                        break;
                    default:
                        throw new FormatException(FilePath + ": unknown record " + p[0]);
                }
            }
        }

        /// <summary>Reads the members of an enumeration set: "NAME=VALUE NAME=VALUE ...".</summary>
        internal static KeyValuePair<string, int>[] EnumMembers(string text) => text.Split(' ').Select(m => m.Split('='))
            .Select(m => new KeyValuePair<string, int>(m[0], int.Parse(m[1]))).ToArray();

        private static void AddApp(LcaComponentApps apps, string[] p)
        {
            var app = (LcaComponentApp)apps.Add(p[1], p[2], 0);
            app.CommandId = int.Parse(p[3]);
            app.Description = p[4];
            app.VersionNumber = p[5];
        }

        private static IEnumerable<string> AppLines(string kind, LcaComponentApps apps) =>
            apps.Apps.Select(a => string.Join("|", kind, a.Name, a.ProgId, a.CommandId, a.Description, a.VersionNumber));

        /// <summary>Writes the network back to its file.</summary>
        public void Save()
        {
            var lines = new List<string> { "# Stand-in LNS network database, written by the LNS host stand-in" };
            lines.AddRange(_definitions);
            foreach (var template in _library.Templates.Items)
            {
                lines.Add("template|" + template.Name + "|" + template.ProgramId);
                foreach (var obj in template.Objects.Objects.Items)
                {
                    lines.Add("tobject|" + obj.ProgrammaticName);
                    lines.AddRange(AppLines("app", obj.Apps));
                }
            }
            lines.AddRange(AppLines("sysapp", Apps));
            foreach (var device in Devices)
            {
                lines.Add(string.Join("|", "device", device.Name, device.ProgramId, device.NeuronId, device.Unreachable ? "unreachable" : "reachable"));
                foreach (var obj in device.Interface.Objects.Items)
                {
                    lines.Add("object|" + obj.ProgrammaticName);
                    lines.AddRange(obj.CPs.Items.Values.Select(cp => cp.Point.Line("cp")));
                    foreach (var variable in obj.NVs.Items.Values)
                    {
                        lines.Add(variable.Point.Line("nv"));
                        lines.AddRange(variable.CPs.Items.Values.Select(cp => cp.Point.Line("nvcp")));
                    }
                }
            }
            File.WriteAllLines(FilePath, lines);
        }
    }
}
