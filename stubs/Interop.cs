// Stand-in for Echelon's LNS host: the Echelon.LNS.Interop types that the MoCo plug-in calls.
// This is NOT Echelon's code; it is a small replacement written from the plug-in's own calls, so that the
// plug-in runs on a network database kept in a plain text file (see Network.cs and network.txt).
using System;
using System.Collections.Generic;

namespace Echelon.LNS.Interop
{
    public interface ILcaDataPoint
    {
        object FormattedValue { get; set; }
        object FormatSpec { get; set; }
        bool AutoRead { get; set; }
        bool AutoWrite { get; set; }
        int FieldCount { get; }
        string FieldName { get; }
        string TypeName { get; }
        double MinValue { get; }
        double MaxValue { get; }
        object Value { get; set; }
        void Read();
        object GetField(int index);
    }

    public interface ILcaFormatSpec
    {
        string FormatName { get; set; }
        int Scope { get; set; }
        int FormatType { get; set; }
        string ProgramId { get; set; }
    }

    public interface ILcaConfigProperty
    {
        string FuncProfileDescription { get; }
        ILcaDataPoint GetDataPoint(int index, int options);
    }

    public interface ILcaConfigProperties
    {
        object this[string name] { get; }
    }

    public interface ILcaNetworkVariable
    {
        object ConfigProperties { get; }
        string FuncProfileDescription { get; }
        object GetDataPoint(int index);
    }

    public interface ILcaNetworkVariables
    {
        object ItemByProgrammaticName(string name);
    }

    public interface ILcaLonMarkObject
    {
        object Parent { get; }
        object ConfigProperties { get; }
        object NetworkVariables { get; }
        object ComponentApps { get; }
        string ProgrammaticName { get; }
    }

    public interface ILcaLonMarkObjects
    {
        object Parent { get; }
        int Count { get; }
        object this[int index] { get; }
        object ItemByProgrammaticName(string name);
    }

    public interface ILcaInterface
    {
        object Parent { get; }
        ILcaLonMarkObjects LonMarkObjects { get; }
    }

    public interface ILcaAppDevice
    {
        object Parent { get; }
        string ProgramId { get; }
        string NeuronId { get; }
    }

    public interface ILcaAppDevices
    {
        object Parent { get; }
    }

    public interface ILcaSubsystem
    {
        object Parent { get; }
    }

    public interface ILcaSubsystems
    {
        object Parent { get; }
    }

    public interface ILcaSystem
    {
        string LdrfCatalogPath { get; }
        object TemplateLibrary { get; }
        string ImportDirectory { get; }
        ILcaMonitorSets MonitorSets { get; }
    }

    public interface ILcaTemplateLibrary
    {
        object DeviceTemplates { get; }
    }

    public interface ILcaDeviceTemplates
    {
        int Count { get; }
        object this[int index] { get; }
        ILcaDeviceTemplate Add(string name, int options);
        void Remove(string name);
        object ItemByProgramId(string programId);
    }

    public interface ILcaDeviceTemplate
    {
        string Name { get; }
        object Interface { get; }
        void Import(string path);
    }

    public interface ILcaComponentApps
    {
        int Count { get; }
        object this[int index] { get; }
        object Add(string name, string progId, int options);
        void Remove(int index);
    }

    public interface ILcaComponentApp
    {
        int CommandId { get; set; }
        string Description { get; set; }
        string Name { get; set; }
        string VersionNumber { get; set; }
    }

    public delegate void LcaNvMonitorPointUpdateEventHandler(object nvMonitorPoint, object dataPoint, object srcAddr);

    public interface ILcaMonitorSets
    {
        ILcaMonitorSet Add(string name);
        void Remove(string name);
    }

    public interface ILcaMonitorSet
    {
        ILcaNvMonitorPoints NvMonitorPoints { get; }
        event LcaNvMonitorPointUpdateEventHandler OnNvMonitorPointUpdateEvent;
        void Open();
    }

    public interface ILcaNvMonitorPoints
    {
        ILcaNvMonitorPoint Add(object networkVariable);
    }

    public interface ILcaNvMonitorPoint
    {
        object Tag { get; set; }
    }

    public class LcaFormatSpec : ILcaFormatSpec
    {
        public string FormatName { get; set; }
        public int Scope { get; set; }
        public int FormatType { get; set; }
        public string ProgramId { get; set; }
    }

    /// <summary>A collection of component apps (plug-in commands) of a LonMark object or of the system.</summary>
    public class LcaComponentApps : ILcaComponentApps
    {
        internal readonly List<LcaComponentApp> Apps = new List<LcaComponentApp>();

        public int Count => Apps.Count;

        public object this[int index] => Apps[index - 1];

        public object Add(string name, string progId, int options)
        {
            var app = new LcaComponentApp { Name = name, ProgId = progId };
            Apps.Add(app);
            return app;
        }

        public void Remove(int index)
        {
            Apps.RemoveAt(index - 1);
        }
    }

    public class LcaComponentApp : ILcaComponentApp
    {
        public int CommandId { get; set; }
        public string Description { get; set; }
        public string Name { get; set; }
        public string ProgId { get; set; }
        public string VersionNumber { get; set; }
    }

    /// <summary>The open network, as the host hands it to the plug-in.</summary>
    public class LcaClass
    {
        public LcaClass(LcaSystem system)
        {
            System = system;
        }

        public ILcaSystem System { get; }
    }
}
