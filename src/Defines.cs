using Echelon.LNS.Interop;

namespace Sydera.MoCoPluginV2
{
    /// <summary>
    /// Members are cast to int to index MoCoInterface.MonitorOn, so their order must not change.
    /// </summary>
    internal enum MONITOR_SEQ { Node, ActAC, ActDC, ActDC_DCE, Controler, Scene, Occupancy, Keys };//channel status monitoring sequence

    /// <summary>Length Units</summary>
    public enum LengthUnit
    {
        Mm,
        Inch
    }

    /// <summary>Temp Units</summary>
    public enum TempUnit
    {
        Cel,
        Far
    }

    /// <summary>Language enumeration</summary>
    public enum Language
    {
        English = 0, German, French
    }
}
