/*
 * Gives WinForms code one static gateway to the LNS data points of a LonMark functional block.
 * Each VAR_NAME value indexes a table of varLon entries that records whether the name is a network
 * variable (NV), a configuration property (CP), or a configuration property attached to a network
 * variable (NV_CP). Reads, writes and change checks dispatch on that kind to reach the LNS object,
 * then move the formatted string to or from a control, switching to the control's thread when
 * needed. LonObject must be assigned, and CalcDevNum run to set the name suffix, before these
 * lookups. A second group walks device resource files through the LDRF catalog to list the member
 * names of enumeration types.
 */
using System;
using System.Windows.Forms;
using Echelon.LNS.Interop;
using LCADRF32Lib;
using System.Collections.Generic;
using System.Reflection;

namespace Sydera.MoCoPluginV2
{
    /// <summary>
    /// Holds no instance state. Every member is static, and the single instance exists only to be
    /// returned by Instance. The private constructor keeps other code from creating more.
    /// </summary>
    public sealed class hClass
    {
        /// <summary>
        /// The functional block that every VAR_NAME lookup targets, so it must be set before any
        /// call here. Methods that need NodeObject reach it through this object's Parent
        /// collection. When it is null, methods with a catch return their failure value and the
        /// others throw.
        /// </summary>
        public static ILcaLonMarkObject LonObject;

        public const int MaxChannel = 4;

        private hClass()
        {
        }

        public enum MOCO_DEVICE
        {
            MEM_NUL = -1,
            MOCO_DC = 3,
            MOCO_AC = 7,
            MOCO_DCE = 16,
            MOCO_DC_ = 17
        } // DCE used for HSC-Gateway Version

        /// <summary>
        /// ReadTypeTreeNode in GetTypeEnum returns node type codes that are cast to this enum. The
        /// numeric values must stay as listed, because the cast compares raw integers.
        /// </summary>
        private enum eNVTType
        {
            NVT_TYPE_UNKNOWN = 0,
            NVT_TYPE_SIGNED_CHAR = 1,
            NVT_TYPE_UNSIGNED_CHAR = 2,
            NVT_TYPE_SIGNED_SHORT = 3,
            NVT_TYPE_UNSIGNED_SHORT = 4,
            NVT_TYPE_SIGNED_LONG = 5,
            NVT_TYPE_UNSIGNED_LONG = 6,
            NVT_TYPE_ENUM = 7,
            NVT_TYPE_ARRAY = 8,
            NVT_TYPE_STRUCT = 9,
            NVT_TYPE_UNION = 10,
            NVT_TYPE_BITF = 11,
            NVT_TYPE_FLOAT = 12,
            NVT_TYPE_SIGNED_QUAD = 13,
            NVT_TYPE_REFERENCE = 14,
            NVT_TYPE_UNSIGNED_QUAD = 15,
            NVT_TYPE_DOUBLE_FLOAT = 16,
            FIRST_UNDEFINED_TYPE = 17
        }


        /// <summary>
        /// Lets SetDisplayVal call itself again, through Control.Invoke, on the thread that owns
        /// the control.
        /// </summary>
        public delegate void DelUpdateDisplay(Control cont, string text);
        /// <summary>
        /// Lets GetDisplayVal call itself again on the control's thread. The string it returns
        /// comes back as Invoke's object result.
        /// </summary>
        public delegate string DelGetDisplay(Control cont);

        // Singelton initializes thread safe without additional code
        private static readonly hClass _instance = new hClass();
        /// <summary>
        /// An explicit static constructor, even an empty one, stops the class from being marked
        /// beforefieldinit. As a result, _instance is created when the class is first used, not at
        /// an earlier point the runtime chooses.
        /// </summary>
        static hClass()
        {
        }

        public static hClass Instance
        {
            get { return _instance; }
        }



        // Static memebers:
        private static readonly varLon[] VarLon = new varLon[]
            {new varLon("SCPTdevMajVer", VAR_TYPE.CP, "NodeObject", false),
             new varLon("SCPTdevMinVer", VAR_TYPE.CP, "NodeObject", false),
             new varLon("SCPTsummerTime", VAR_TYPE.CP, "NodeObject", false),
             new varLon("SCPTwinterTime", VAR_TYPE.CP, "NodeObject", false),
             new varLon("UCPTaddrHost", VAR_TYPE.CP, "NodeObject", false),
             new varLon("UCPTearthPosTm", VAR_TYPE.CP, "NodeObject", false),
             new varLon("UCPTmodeDCFlg", VAR_TYPE.CP, "NodeObject", false),
             new varLon("UCPTversDetails", VAR_TYPE.CP, "NodeObject", false),
             new varLon("nviInitExtBus", VAR_TYPE.NV, "NodeObject", false),
             new varLon("nviRequest", VAR_TYPE.NV, "NodeObject", false),
             new varLon("nviTimeSet", VAR_TYPE.NV, "NodeObject", false),
             new varLon("nvoFileDirectory", null, VAR_TYPE.NV, "NodeObject", false),
             new varLon("nvoStatus", null, VAR_TYPE.NV, "NodeObject", false),
             new varLon("nvoStatus", "SCPTmaxSndT", VAR_TYPE.NV_CP, "NodeObject", false),
             new varLon("UCPToutpLinksFlg", VAR_TYPE.CP, "NodeObject", false),
             new varLon("SCPTlocation",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTbacklash",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTcompTime",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTlowEndLimSw",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTmoveCount",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTrunTimeDn",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTrunTimeTilt",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTrunTimeUp",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTslatRange",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTslatShake",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTstartDelay",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTspeedTilt",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTtensionRelief",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTcascLinks",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTimpBacklash",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTimpMove",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTimpTilt",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTimpUpEnd",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTrefCount",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTrpmMoveDown",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTrpmMoveUp",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTrpmTilt",VAR_TYPE.CP, "Actor", false),
             new varLon("nviInteraction",null, VAR_TYPE.NV, "Actor", true),
             new varLon("nviInteraction","UCPTinteract", VAR_TYPE.NV_CP, "Actor", true),
             new varLon("nviSblndOvr",VAR_TYPE.NV, "Actor", true),
             new varLon("nviSblndSet",VAR_TYPE.NV, "Actor", true),
             new varLon("nviSblndStatus",VAR_TYPE.NV, "Actor", true),
             new varLon("nvoLowerEnd",null, VAR_TYPE.NV, "Actor", true),
             new varLon("nvoLowerEnd","SCPTmaxSendTime", VAR_TYPE.NV_CP, "Actor", true),
             new varLon("nvoSblndSetFwd",VAR_TYPE.NV, "Actor", true),
             new varLon("nvoSblndStatus",null, VAR_TYPE.NV, "Actor", true),
             new varLon("nvoSblndStatus","SCPTmaxSendTime", VAR_TYPE.NV_CP, "Actor", true),
             new varLon("nvoUpperEnd",null, VAR_TYPE.NV, "Actor", true),
             new varLon("nvoUpperEnd","SCPTmaxSendTime", VAR_TYPE.NV_CP, "Actor", true),
             new varLon("UCPTlowEndLimSwFlg",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTbacklash",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTrunTimeDn",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTrunTimeTilt",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTrunTimeUp",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTimpUpEnd",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTspeedTilt",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTtensionReliefFlg",VAR_TYPE.CP, "Actor", false),
             new varLon("UCPTslatShakeFlg",VAR_TYPE.CP, "Actor", false),
             new varLon("SCPTlocation",VAR_TYPE.CP, "Keys", false),
             new varLon("SCPTmaxSendTime",VAR_TYPE.CP, "Keys", false),
             new varLon("UCPTdlyEndShort",VAR_TYPE.CP, "Keys", false),
             new varLon("UCPTdlyStartLong",VAR_TYPE.CP, "Keys", false),
             new varLon("UCPTkeyMode",VAR_TYPE.CP, "Keys", false),
             new varLon("UCPTlocalCtrl",VAR_TYPE.CP, "Keys", false),
             new varLon("UCPTsetgDown",VAR_TYPE.CP, "Keys", false),
             new varLon("UCPTsetgStop",VAR_TYPE.CP, "Keys", false),
             new varLon("UCPTsetgUp",VAR_TYPE.CP, "Keys", false),
             new varLon("UCPTstepAngle",VAR_TYPE.CP, "Keys", false),
             new varLon("nviSwitchFbDn",VAR_TYPE.NV, "Keys", true),
             new varLon("nviSwitchFbUp",VAR_TYPE.NV, "Keys", true),
             new varLon("nvoSetting",VAR_TYPE.NV, "Keys", true),
             new varLon("nvoSwitchUp",VAR_TYPE.NV, "Keys", true),
             new varLon("nvoSwitchDn",VAR_TYPE.NV, "Keys", true),
             new varLon("SCPTlocation",VAR_TYPE.CP, "Occupancy", false),
             new varLon("SCPTmaxSendTime",VAR_TYPE.CP, "Occupancy", false),
             new varLon("UCPTinvertInput",VAR_TYPE.CP, "Occupancy", false),
             new varLon("nvoOccupDn",VAR_TYPE.NV, "Occupancy", true),
             new varLon("nvoOccupUp",VAR_TYPE.NV, "Occupancy", true),
             new varLon("SCPTlocation",VAR_TYPE.CP, "Scene", false),
             new varLon("nviSceneFbDn",VAR_TYPE.NV, "Scene", true),
             new varLon("nviSceneFbUp",VAR_TYPE.NV, "Scene", true),
             new varLon("nvoSceneDn",null, VAR_TYPE.NV, "Scene", true),
             new varLon("nvoSceneDn","UCPTsceneNmbr", VAR_TYPE.NV_CP, "Scene", true),
             new varLon("nvoSceneUp",null, VAR_TYPE.NV, "Scene", true),
             new varLon("nvoSceneUp","SCPTsceneNmbr", VAR_TYPE.NV_CP, "Scene", true),
             new varLon("SCPTbypassTime",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("SCPTdefaultSetting",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("SCPTlocation",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTdefaultPos",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority00Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority01Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority02Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority03Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority04Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority05Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority06Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority07Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority08Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority09Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority10Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority11Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority12Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority13Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority14Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("UCPTnvPriority15Flg",VAR_TYPE.CP, "SnBlndCtrl", false),
             new varLon("nviAutoMode",VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviDawn",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviDawn","UCPTdawnPos11", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviDusk",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviDusk","UCPTduskPos12", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviFrost",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviFrost","SCPTclOffDelay", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviFrost","SCPTclOnDelay", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviFrost","UCPTmaxRcvTimeFlg", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviFrost","UCPTfrostPos9", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviGlare",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviGlare","UCPTglarePos13", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviGlobalControl",VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviGroupControl",VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviIceReset",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviIceReset","UCPTiceRH", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviIceReset","UCPTrainHistory", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviIllumLev",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviIllumLev","SCPTluxSetpoint", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviIllumLev","SCPTstepValue", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviIndoorRH",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviIndoorRH","SCPTonOffHysteresis", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviIndoorRH","SCPTstepValue", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviIndoorRH","UCPTthresholdRH", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviIndoorTemp",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviIndoorTemp","SCPTmaxRemoteTempSetpoint", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviIndoorTemp","SCPTonOffHysteresis", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviIndoorTemp","UCPTstepValueFlg", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviIndoorTemp","UCPTstepValueFlg", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviInTempHigh",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviInTempHigh","SCPTstepValue", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviLocalControl",VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviMaintenance",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviMaintenance","UCPTmaintPos15", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviOccManCmd",VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviOccSensor",VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviOutdoorRH",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviOutdoorRH","UCPTiceRH", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviOutdoorTemp",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviOutdoorTemp","UCPTfrostTemp", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviOverride",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviOverride","UCPToverrdPos14", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviRain",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviRain","SCPTclOffDelay", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviRain","SCPTclOnDelay", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviRain","UCPTmaxRcvTimeFlg", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviRain","UCPTrainHistory", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviRain","UCPTrainPos8", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTdawnPos11", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTduskPos12", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTfrostPos9", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTglarePos13", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTlocalIP1", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTmaintPos15", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPToverrdPos14", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTrainPos8", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTscenePos2", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTscenePos3", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTscenePos4", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTscenePos5", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTscenePos6", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTsunOffPos16", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTsunPos10", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviScene","UCPTwindPos7", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSetMaint",VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviSetOverride",VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviSunAzimuth",VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviSunElevation",VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviSunGlobRad",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviSunGlobRad","SCPTclOffDelay", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunGlobRad","UCPTsunOffThreshold", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunGlobRad","UCPTsunOnThreshold", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviSunLux","SCPTclOffDelay", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux","SCPTclOnDelay", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux","SCPTorientation", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux","UCPTminSlatAngle", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux","UCPTminSlatStep", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux","UCPToffAngleUse", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux","UCPTscreenLength", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux","UCPTsunDepth", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux","UCPTsunOffPos16", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux","UCPTsunOffThreshold", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux","UCPTsunOnThreshold", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux","UCPTsunPos10", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviSunLux","UCPTsunTrackUpdate", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviTerminalLoad",VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviWindDir",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviWindDir","SCPTclOffDelay", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviWindDir","SCPTclOnDelay", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviWindDir","SCPTorientation", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviWindDir","UCPTwindThreshold", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviWindowContact",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviWindowContact","SCPTdefaultSetting", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviWindowContact","UCPTmaxRcvTimeFlg", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviWindspeed",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nviWindspeed","SCPTclOffDelay", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviWindspeed","SCPTclOnDelay", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviWindspeed","UCPTmaxRcvTimeFlg", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviWindspeed","UCPTwindPos7", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nviWindspeed","UCPTwindThreshold", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nvoSblndSetting",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nvoSblndSetting","SCPTmaxSendTime", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             new varLon("nvoSblndState",null, VAR_TYPE.NV, "SnBlndCtrl", true),
             new varLon("nvoSblndState","SCPTmaxSendTime", VAR_TYPE.NV_CP, "SnBlndCtrl", true),
             };

        /// <summary>
        /// Suffix that CalcDevNum derives from the block's programmatic name, passed to getName by
        /// every NV and NV_CP lookup. It stays empty until CalcDevNum runs, and each lookup uses
        /// whatever value it holds at the time of the call.
        /// </summary>
        public static string DevNumUsed = "";

        /// <summary>
        /// Returns true when the UCPTmodeDCFlg property of the NodeObject block formats as anything
        /// other than BOOL_TRUE. If the block, the property or the read fails, the catch returns
        /// false, so a failure and a set flag give the same answer.
        /// </summary>
        public static bool GetIfUsedDce()
        {
            try
            {
                // NodeObject is found as a sibling block: LonObject.Parent is the collection of
                // LonMark objects it belongs to, searched by programmatic name.
                ILcaConfigProperties cps = (ILcaConfigProperties)(((ILcaLonMarkObject)(((ILcaLonMarkObjects)(LonObject.Parent)).ItemByProgrammaticName("NodeObject"))).ConfigProperties);
                ILcaConfigProperty cp = (ILcaConfigProperty)(cps[("UCPTmodeDCFlg")]);
                ILcaDataPoint dp = cp.GetDataPoint(0, 0);
                // Read refreshes the data point before FormattedValue is compared with BOOL_TRUE.
                dp.Read();
                return !(dp.FormattedValue.ToString() == "BOOL_TRUE");
            }
            catch (System.Exception )
            {
                return false;
            }
        }

        #region VarName=>Methods

        /// <summary>
        /// Returns the functional profile description of the network variable whose name the entry
        /// resolves to. There is no catch, so an unknown name or a null LonObject throws to the
        /// caller.
        /// </summary>
        public static string DescribeTextNetwork(VAR_NAME name)
        {
            ILcaNetworkVariables nvs = (ILcaNetworkVariables)LonObject.NetworkVariables;
            // VarLon is indexed by the enum's integer value, so the entry found is the one at that
            // position. Adding, removing or reordering table entries shifts every later name
            // unless VAR_NAME changes in step.
            string s = VarLon[(int)name].getName(DevNumUsed);
            ILcaNetworkVariable nv = (ILcaNetworkVariable)(nvs.ItemByProgrammaticName(s));
            return nv.FuncProfileDescription;

        }


        /// <summary>
        /// Same lookup as DescribeTextNetwork, but returns the variable's data point
        /// GetDataPoint(0). It throws on failure; the Get, Set and CheckInput wrappers below catch
        /// for it.
        /// </summary>
        public static ILcaDataPoint GetNetworkDatapoint(VAR_NAME name)
        {
            ILcaNetworkVariables nvs = (ILcaNetworkVariables)LonObject.NetworkVariables;
            string naStr = VarLon[(int)name].getName(DevNumUsed);
            return (ILcaDataPoint)(((ILcaNetworkVariable)(nvs.ItemByProgrammaticName(naStr))).GetDataPoint(0));
        }

		/// <summary>
		/// Returns the network variable object itself. If LonObject, the table entry or the name
		/// lookup fails, it returns null.
		/// </summary>
		public static ILcaNetworkVariable GetNetVar(VAR_NAME name)
        {
            ILcaNetworkVariable nv = null;
            try
            {
                ILcaNetworkVariables nvs = (ILcaNetworkVariables)LonObject.NetworkVariables;
                string naStr = VarLon[(int)name].getName(DevNumUsed);
                nv = (ILcaNetworkVariable)(nvs.ItemByProgrammaticName(naStr));
                return nv;
            }
            catch (System.Exception )
            {
                return nv;
            }

        }
        /// <summary>
        /// Returns the formatted value, or "?" when any step throws. The entry's change flag is
        /// cleared on both paths, so a read always drops a pending change mark.
        /// </summary>
        public static string GetNetworkVar(VAR_NAME name)
        {
            try
            {
                ILcaDataPoint dp = GetNetworkDatapoint(name);
                VarLon[(int)name].valChanged = false;
                return dp.FormattedValue.ToString();
            }
            catch (System.Exception )
            {
                VarLon[(int)name].valChanged = false;
                return "?";
            }
        }
        /// <summary>
        /// Writes the string through FormattedValue and reports success. Any exception, including
        /// one raised by that assignment, gives false, and the change flag is cleared either way.
        /// </summary>
        public static bool SetNetworkVar(VAR_NAME name, string val)
        {
            try
            {
                ILcaDataPoint dp = GetNetworkDatapoint(name);
                dp.FormattedValue = val;
                VarLon[(int)name].valChanged = false;
                return true;
            }
            catch (System.Exception )
            {
                VarLon[(int)name].valChanged = false;
                return false;
            }
        }


        /// <summary>
        /// Compares the entered text with the current value and writes it only when they differ,
        /// marking the entry changed so CheckChanged reports true. The result is the formatted
        /// value read back after the step, which the caller puts in the control. Example: the
        /// current value is "12.0" and val is "15": the value is written, the flag becomes true,
        /// and the data point's own formatting of the new value is returned. On an exception a
        /// message box shows and v is returned, which holds the earlier value, or "" if the first
        /// read failed.
        /// </summary>
        public static string CheckInputNetworkVar(VAR_NAME name, string val)
        {
            string v = "";
            try
            {
                ILcaDataPoint dp = GetNetworkDatapoint(name);
                v = dp.FormattedValue.ToString();
                // AutoWrite and AutoRead are switched off around the comparison and assignment,
                // and switched back on once the value has been read back.
                dp.AutoWrite = false;
                dp.AutoRead = false;
                if (dp.FormattedValue.ToString() != val)
                {
                    dp.FormattedValue = val;
                    // valChanged is the only place a true mark comes from; every other path in
                    // this class sets it to false.
                    VarLon[(int)name].valChanged = true;
                }
                else
                {
                    VarLon[(int)name].valChanged = false;
                }
                    
                // The read-back may differ in form from val, since the data point applies its own
                // formatting to the stored value.
                string s = dp.FormattedValue.ToString();
                dp.AutoWrite = true;
                dp.AutoRead = true;
                return s;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                VarLon[(int)name].valChanged = false;
                return v;
            }

        }

		/// <summary>
		/// Resolves the network variable as DescribeTextNetwork does, then indexes its
		/// ConfigProperties by the entry's VarNV_CP name. The dispatchers send only NV_CP rows
		/// here, and those rows carry that property name.
		/// </summary>
		public static string DescribeTextNetConf(VAR_NAME name)
        {
            ILcaNetworkVariables nvs = (ILcaNetworkVariables)LonObject.NetworkVariables;
            string s = VarLon[(int)name].getName(DevNumUsed);
            ILcaNetworkVariable nv = (ILcaNetworkVariable)(nvs.ItemByProgrammaticName(s));
            ILcaConfigProperties cps = (ILcaConfigProperties)(nv.ConfigProperties);
            ILcaConfigProperty cp = (ILcaConfigProperty)(cps[VarLon[(int)name].VarNV_CP]);
            return cp.FuncProfileDescription;
        }


        /// <summary>
        /// Returns data point (0,0) of the property attached to the network variable. Every NV_CP
        /// read and write goes through here, and it throws if any link in the chain is missing.
        /// </summary>
        public static ILcaDataPoint GetNetConfDatapoint(VAR_NAME name)
        {
            ILcaNetworkVariables nvs = (ILcaNetworkVariables)LonObject.NetworkVariables;
            string s = VarLon[(int)name].getName(DevNumUsed);
            ILcaNetworkVariable nv = (ILcaNetworkVariable)(nvs.ItemByProgrammaticName(s));
            ILcaConfigProperties cps  = (ILcaConfigProperties)(nv.ConfigProperties);
            ILcaConfigProperty cp = (ILcaConfigProperty)(cps[ VarLon[(int) name].VarNV_CP]);
            return cp.GetDataPoint(0,0);
        }

        /// <summary>
        /// Gives NV_CP entries the same result as GetNetworkVar: the formatted value or "?", with
        /// the change flag cleared.
        /// </summary>
        public static string GetNetConfVar(VAR_NAME name)
        {
            try
            {
                ILcaDataPoint dp = GetNetConfDatapoint(name);
                VarLon[(int)name].valChanged = false;
                string s;
                LcaFormatSpec f = (LcaFormatSpec)(dp.FormatSpec);
                s=f.FormatName;
                return dp.FormattedValue.ToString();
            }
            catch (System.Exception)
            {
                VarLon[(int) name].valChanged = false;
                return "?";
            }
        }
        /// <summary>
        /// Replaces the data point's format spec before reading, so the value is formatted by the
        /// named type. FormatName takes the caller's format, while Scope, FormatType and ProgramId
        /// get the fixed values used by every *Format method here. The changed spec is assigned
        /// back to FormatSpec before FormattedValue is read.
        /// </summary>
        public static string GetNetConfVarFormat(VAR_NAME name,string format)
        {
            try
            {
                ILcaDataPoint dp = GetNetConfDatapoint(name);
                VarLon[(int) name].valChanged = false;
                LcaFormatSpec f = (LcaFormatSpec)(dp.FormatSpec) ;
                f.FormatName = format;
                f.Scope = 5;
			    f.FormatType = 0;
                // The same ProgramId literal also appears in SetNetConfVarFormat and
                // CheckInputNetConfVarFormat. Changing one copy without the others makes reads and
                // writes use different specs.
                f.ProgramId = "8000523D0B060400";
                dp.FormatSpec = f;
                return dp.FormattedValue.ToString();
            }
            catch (System.Exception )
            {
                VarLon[(int) name].valChanged = false;
                return "?";
            }
        }
		/// <summary>
		/// Plain NV_CP write with the default format. It returns false on any exception and clears
		/// the change flag on both paths.
		/// </summary>
		public static bool SetNetConfVar(VAR_NAME name, string val)
        {
            try
            {
                ILcaDataPoint dp = GetNetConfDatapoint(name);
                dp.FormattedValue = val;
                VarLon[(int)name].valChanged = false;
                return true;
            }
            catch (System.Exception )
            {
                VarLon[(int)name].valChanged = false;
                return false;
            }
        }
		/// <summary>
		/// Applies the same fixed format spec as GetNetConfVarFormat and then writes, so val must
		/// be in the form that format expects.
		/// </summary>
		public static bool SetNetConfVarFormat(VAR_NAME name, string val, string format)
        {
            try
            {
                ILcaDataPoint dp = GetNetConfDatapoint(name);
                LcaFormatSpec f = (LcaFormatSpec)(dp.FormatSpec);
                f.FormatName = format;
                f.Scope = 5;
                f.FormatType = 0;
                f.ProgramId = "8000523D0B060400";
                dp.FormatSpec = f;
                // The spec is assigned before the value, so the string is parsed with the new
                // format rather than the previous one.
                dp.FormattedValue = val;
                VarLon[(int)name].valChanged = false;
                return true;
            }
            catch (System.Exception)
            {
                VarLon[(int)name].valChanged = false;
                return false;
            }
        }

        /// <summary>
        /// NV_CP counterpart of CheckInputNetworkVar. It keeps the same write-only-if-different
        /// rule, change mark and message box on failure.
        /// </summary>
        public static string CheckInputNetConfVar(VAR_NAME name, string val)
        {
            string v = "";
            try
            {
                ILcaDataPoint dp = GetNetConfDatapoint(name);
                v = dp.FormattedValue.ToString();
                dp.AutoWrite = false;
                dp.AutoRead = false;

                if (dp.FormattedValue.ToString() != val)
                {
                    dp.FormattedValue = val;
                    VarLon[(int)name].valChanged = true;
                }
                else
                {
                    VarLon[(int)name].valChanged = false;
                }
                string s = dp.FormattedValue.ToString();
                dp.AutoWrite = true;
                dp.AutoRead = true;
                return s;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                VarLon[(int)name].valChanged = false;
                return v;
            }

        }

        /// <summary>
        /// Applies the fixed format spec first, so the comparison with val and the returned
        /// read-back both use the named format. Otherwise it works like CheckInputNetworkVar.
        /// </summary>
        public static string CheckInputNetConfVarFormat( VAR_NAME name, string val, string format)
        {
            string v = "";
            try
            {
                ILcaDataPoint dp = GetNetConfDatapoint(name);
                LcaFormatSpec f = (LcaFormatSpec)(dp.FormatSpec);
                f.FormatName = format;
                f.Scope = 5;
                f.FormatType = 0;
                f.ProgramId = "8000523D0B060400";
                dp.FormatSpec = f;

                // v is captured after the spec change, so on failure the caller gets the earlier
                // value in the new format.
                v = dp.FormattedValue.ToString();
                dp.AutoWrite = false;
                dp.AutoRead = false;

                if (dp.FormattedValue.ToString() != val)
                {
                    dp.FormattedValue = val;
                    VarLon[(int) name].valChanged = true;
                }
                else
                {
                    VarLon[(int) name].valChanged = false;
                }
                string s = dp.FormattedValue.ToString();
                dp.AutoWrite = true;
                dp.AutoRead = true;
                return s;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                VarLon[(int) name].valChanged = false;
                return v;
            }

        }

        /// <summary>
        /// Configuration properties are looked up on LonObject by the entry's VarName rather than
        /// through getName. CP rows therefore ignore DevNumUsed.
        /// </summary>
        public static string DescribeTextConfig(VAR_NAME name)
        {
            ILcaConfigProperties cps = (ILcaConfigProperties)(LonObject.ConfigProperties);
            ILcaConfigProperty cp = (ILcaConfigProperty)(cps[VarLon[(int)name].VarName]);
            return cp.FuncProfileDescription;
        }


        /// <summary>
        /// Returns data point (0,0) of the block's own configuration property. It throws if the
        /// property name is not present.
        /// </summary>
        public static ILcaDataPoint GetConfigDatapoint(VAR_NAME name)
        {
            ILcaConfigProperties cps = (ILcaConfigProperties)(LonObject.ConfigProperties);
            ILcaConfigProperty cp = (ILcaConfigProperty)(cps[VarLon[(int)name].VarName]);
            return cp.GetDataPoint(0, 0);
        }

        /// <summary>
        /// CP read with the same contract as GetNetworkVar: the formatted value or "?", with the
        /// flag cleared.
        /// </summary>
        public static string GetConfigVar(VAR_NAME name)
        {
            try
            {
                ILcaDataPoint dp = GetConfigDatapoint(name);
                VarLon[(int) name].valChanged = false;
                return dp.FormattedValue.ToString();
            }
            catch (System.Exception )
            {
                VarLon[(int) name].valChanged = false;
                return "?";
            }
        }
        /// <summary>
        /// CP write returning true or false, with the change flag cleared either way.
        /// </summary>
        public static bool SetConfigVar(VAR_NAME name, string val)
        {
            try
            {
                ILcaDataPoint dp = GetConfigDatapoint(name);
                dp.FormattedValue = val;
                VarLon[(int) name].valChanged = false;
                return true;
            }
            catch (System.Exception )
            {
                VarLon[(int) name].valChanged = false;
                return false;
            }
        }


        /// <summary>
        /// CP version of the compare-then-write check, following the same steps and failure
        /// handling as CheckInputNetworkVar.
        /// </summary>
        public static string CheckInputConfigVar(VAR_NAME name, string val)
        {
            string v = "";
            try
            {
                ILcaDataPoint dp = GetConfigDatapoint(name);
                v = dp.FormattedValue.ToString();
                dp.AutoWrite = false;
                dp.AutoRead = false;

                if (dp.FormattedValue.ToString() != val)
                {
                    dp.FormattedValue = val;
                    VarLon[(int) name].valChanged = true;
                }
                else
                {
                    VarLon[(int) name].valChanged = false;
                }
                string s = dp.FormattedValue.ToString();
                dp.AutoWrite = true;
                dp.AutoRead = true;
                return s;
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message);
                VarLon[(int) name].valChanged = false;
                return v;
            }

        }


        /// <summary>
        /// Dispatches on the entry's kind. A kind that matches none of the three cases returns "",
        /// and exceptions from the chosen method propagate.
        /// </summary>
        public static string DescribeText(VAR_NAME name)
        {
            string s = "";
            switch (VarLon[(int)name].type)
            {
                case VAR_TYPE.NV:
                    s = DescribeTextNetwork(name);
                    break;
                case VAR_TYPE.CP:
                    s = DescribeTextConfig(name);
                    break;
                case VAR_TYPE.NV_CP:
                    s = DescribeTextNetConf(name);
                    break;
                default:
                    break;
            }
            return s;
        }
        /// <summary>
        /// Returns null for a kind that is not handled, so callers must check the result before
        /// using it.
        /// </summary>
        public static ILcaDataPoint GetDatapoint(VAR_NAME name)
        {
            ILcaDataPoint dp = null;
            switch (VarLon[(int)name].type)
            {
                case VAR_TYPE.NV:
                    dp = GetNetworkDatapoint(name);
                    break;
                case VAR_TYPE.CP:
                    dp = GetConfigDatapoint(name);
                    break;
                case VAR_TYPE.NV_CP:
                    dp = GetNetConfDatapoint(name);
                    break;
                default:
                    break;
            }
            return dp;
        }
        /// <summary>
        /// Starts from "?", so an unmatched kind or an exception escaping the dispatch also yields
        /// "?". That matches the failure text of the per-kind readers.
        /// </summary>
        public static string GetVar(VAR_NAME name)
        {
            string s = "?";
            try
            {
                switch (VarLon[(int)name].type)
                {
                    case VAR_TYPE.NV:
                        s = GetNetworkVar(name);
                        break;
                    case VAR_TYPE.CP:
                        s = GetConfigVar(name);
                        break;
                    case VAR_TYPE.NV_CP:
                        s = GetNetConfVar(name);
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception )
            {
            }
            return s;
        }

        /// <summary>
        /// Only NV_CP entries use format. NV and CP entries are read with their default formatting,
        /// and the argument has no effect on them.
        /// </summary>
        public static string GetVarFormat(VAR_NAME name,string format)
        {
            string s = "?";
            try
            {
                switch (VarLon[(int) name].type)
                {
                    case VAR_TYPE.NV:
                        s = GetNetworkVar(name);
                        break;
                    case VAR_TYPE.CP:
                        s = GetConfigVar(name);
                        break;
                    case VAR_TYPE.NV_CP:
                        s = GetNetConfVarFormat(name, format);
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception )
            {
            }
            return s;
        }
        /// <summary>
        /// Has no catch: the per-kind setters already turn exceptions into false, and an unmatched
        /// kind also gives false.
        /// </summary>
        public static bool SetVar(VAR_NAME name, string val)
        {
            bool b = false;
            switch (VarLon[(int) name].type)
            {
                case VAR_TYPE.NV:
                    b = SetNetworkVar(name, val);
                    break;
                case VAR_TYPE.CP:
                    b = SetConfigVar(name, val);
                    break;
                case VAR_TYPE.NV_CP:
                    b = SetNetConfVar(name, val);
                    break;
                default:
                    break;
            }
            return b;
        }

        /// <summary>
        /// As in GetVarFormat, format is applied only to NV_CP entries.
        /// </summary>
        public static bool SetVarFormat(VAR_NAME name, string val,string format)
        {
            bool b = false;
            switch (VarLon[(int) name].type)
            {
                case VAR_TYPE.NV:
                    b = SetNetworkVar(name, val);
                    break;
                case VAR_TYPE.CP:
                    b = SetConfigVar(name, val);
                    break;
                case VAR_TYPE.NV_CP:
                    b = SetNetConfVarFormat(name, val,format);
                    break;
                default:
                    break;
            }
            return b;
        }

        /// <summary>
        /// Reads the control's value text, runs the matching CheckInput method, and writes the
        /// read-back text into the control. The control then shows the value as the data point
        /// formats it. If the kind matches no case, the control is set to "?".
        /// </summary>
        public static void CheckInput(VAR_NAME name, Control cont)
        {
            string val = hClass.GetDisplayVal(cont);
            string s = "?";
            switch (VarLon[(int)name].type)
            {
                case VAR_TYPE.NV:
                    s = CheckInputNetworkVar(name, val);
                    break;
                case VAR_TYPE.CP:
                    s = CheckInputConfigVar(name, val);
                    break;
                case VAR_TYPE.NV_CP:
                    s = CheckInputNetConfVar(name, val);
                    break;
            }
            SetDisplayVal(cont, s);
        }

        /// <summary>
        /// Same flow as CheckInput, but NV_CP entries are checked under the given format.
        /// </summary>
        public static void CheckInputFormat(VAR_NAME name, Control cont, string format)
        {
            string val = hClass.GetDisplayVal(cont);
            string s = "?";
            switch (VarLon[(int)name].type)
            {
                case VAR_TYPE.NV:
                    s = CheckInputNetworkVar(name, val);
                    break;
                case VAR_TYPE.CP:
                    s = CheckInputConfigVar(name, val);
                    break;
                case VAR_TYPE.NV_CP:
                    s = CheckInputNetConfVarFormat(name, val, format);
                    break;
            }
            SetDisplayVal(cont, s);
        }

        /// <summary>
        /// When called off the control's thread, Invoke re-enters this method there with the same
        /// arguments, and the else branch applies the text by control type. MyEnumSwitch is tested
        /// before MySwitch, so a control passing both tests takes the first branch. Switches get a
        /// bool from CheckBoolEnum, a ComboBox selects the item equal to text, and a TextBox or
        /// Label takes it as Text. Any other control type is left unchanged.
        /// </summary>
        public static void SetDisplayVal(Control cont, string text)
        {
            if (cont.InvokeRequired)
            {
                cont.Invoke(new DelUpdateDisplay(SetDisplayVal), new object[] { cont, text });
            }
            else
            {
                if (cont is MyEnumSwitch)
                    ((MyEnumSwitch)cont).SetSwitch = CheckBoolEnum(text);
                else
                    if (cont is MySwitch)
                        ((MySwitch)cont).SetSwitch = CheckBoolEnum(text);
                    else
                        if (cont is TextBox)
                            cont.Text = text;
                        else
                            if (cont is ComboBox)
                                ((ComboBox)cont).SelectedItem = text;
                            else
                                if (cont is Label)
                                    cont.Text = text;
            }
            
            // DoEvents runs after either branch, letting queued window messages, such as repaints,
            // be processed before returning.
            Application.DoEvents();
        }

        /// <summary>
        /// Returns the value text a control stands for, in string forms that CheckBoolEnum accepts.
        /// MyEnumSwitch gives BOOL_TRUE or BOOL_FALSE, and MySwitch gives "100,0 1" or "0,0 -1".
        /// Labels and other controls are not read and give "". A ComboBox with no selection also
        /// gives "", because Convert.ToString of a null object returns an empty string.
        /// </summary>
        public static string GetDisplayVal(Control cont)
        {
            string tex = "";
            if (cont.InvokeRequired)
            {
                tex = (string)cont.Invoke(new DelGetDisplay(GetDisplayVal), new object[] { cont });
            }
            else
            {
                if (cont is MyEnumSwitch)
                    tex = ((MyEnumSwitch)cont).SetSwitch ? "BOOL_TRUE" : "BOOL_FALSE";
                else
                    if (cont is MySwitch)
                        tex = ((MySwitch)cont).SetSwitch ? "100,0 1" : "0,0 -1";
                    else
                        if (cont is TextBox)
                            tex = ((TextBox)cont).Text;
                        else
                            if (cont is ComboBox)
                                tex = Convert.ToString(((ComboBox)cont).SelectedItem);
            }
            Application.DoEvents();
            return tex;
        }

        /// <summary>
        /// Reads through GetVar, so a failed read puts "?" in the control.
        /// </summary>
        public static void GetValue(Control cont, VAR_NAME varName)
        {
            SetDisplayVal(cont, GetVar(varName));
        }

        public static void GetValueFormat(Control cont, VAR_NAME varName,string format)
        {
            SetDisplayVal(cont, GetVarFormat(varName,format));
        }


        /// <summary>
        /// Writes the control's value through SetVar and leaves the entry marked unchanged.
        /// </summary>
        public static void SetValue(Control cont, VAR_NAME varName)
        {          
            SetVar(varName,(GetDisplayVal(cont)));
            VarLon[(int)varName].valChanged = false;
        }

		/// <summary>
		/// Same as SetValue, but NV_CP entries are written under the given format.
		/// </summary>
		public static void SetValue(Control cont, VAR_NAME varName, string format)
        {          
            SetVarFormat(varName,(GetDisplayVal(cont)),format);
            VarLon[(int)varName].valChanged = false;
        }


        // Speed and all Temperature coversion
        public static void GetValueSpeed(Control cont, VAR_NAME varName, WindUnit unit)
        {
            // The stored value is treated as WindUnit.Ms. Reads convert from Ms to the display
            // unit, and SetValueSpeed converts the display text back to Ms before writing.
            string s=Conversion.SpeedConv(GetVar(varName),WindUnit.Ms,unit);
            SetDisplayVal(cont, s);
        }

        public static void SetValueSpeed(Control cont, VAR_NAME varName, WindUnit unit)
        {
            string s=Conversion.SpeedConv(GetDisplayVal(cont),unit,WindUnit.Ms);
            SetVar(varName, s);
            VarLon[(int)varName].valChanged = false;
        }

        public static void GetValueTemperature(Control cont, VAR_NAME varName, TempUnit unit)
        {
            // The stored value is treated as TempUnit.Cel and converted to the chosen unit for
            // display. SetValueTemperature does the reverse before writing.
            string s=Conversion.TempConv(GetVar(varName), TempUnit.Cel, unit);
            SetDisplayVal(cont, s);


        }

        public static void SetValueTemperature(Control cont, VAR_NAME varName, TempUnit unit)
        {
            string s=Conversion.TempConv(GetDisplayVal(cont), unit, TempUnit.Cel);
            SetVar(varName, s);
            VarLon[(int)varName].valChanged = false;
        }

        public static void GetValueLength(Control cont, VAR_NAME varName, LengthUnit unit)
        {
            // LengthConv takes the same (value, unit) arguments for reading and for writing, so
            // the direction of conversion is decided inside Conversion.
            string s=Conversion.LengthConv(GetVar(varName), unit);
            SetDisplayVal(cont, s);
        }

        public static void SetValueLength(Control cont, VAR_NAME varName, LengthUnit unit)
        {
            string s=Conversion.LengthConv(GetDisplayVal(cont), unit);
            SetVar(varName, s);
            VarLon[(int)varName].valChanged = false;
        }

        #endregion


        /// <summary>
        /// Control-free wrapper over GetVar that returns "?" on failure.
        /// </summary>
        public static string GetValue(VAR_NAME varName)
        {
            return GetVar(varName);
        }

        /// <summary>
        /// Control-free write through SetVar. The argument order is the reverse of
        /// GetValue(Control, VAR_NAME).
        /// </summary>
        public static void SetValue(string text, VAR_NAME varName)
        {
            SetVar(varName, text);
        }



        /// <summary>
        /// Derives the name suffix from LonObject's programmatic name and stores it in DevNumUsed
        /// for later lookups. NodeObject gets no suffix. Otherwise the second-to-last character is
        /// taken: if it is a digit, the suffix is "_" followed by that digit plus one. A name whose
        /// second-to-last character is '1' gives "_2", and '0' gives "_1". A non-digit character is
        /// kept as it is. A name shorter than two characters makes Substring throw.
        /// </summary>
        public static string CalcDevNum()
        {
            string str = "";
            string dn1 = LonObject.ProgrammaticName;
            if (dn1 == "NodeObject")
            {
                str = "";
            }
            else
            {
                //scan if there is an index in devicename eg device1_2
                str = dn1.Substring(dn1.Length - 2, 1);
                byte b;
                if (byte.TryParse(str, out b))
                {
                    // b + 1 is int arithmetic, so a '9' gives "_10" rather than wrapping.
                    str = "_" + (b + 1);//for channels: 1_2
                }
            }

            DevNumUsed = str;
            return str;

        }


        // Converts Enum-Int-String to Bool-String
        public static bool CheckBoolEnum(string valText)
        {
            // Maps switch text to a bool. BOOL_NUL and BOOL_FALSE give false, BOOL_TRUE gives
            // true, and a two-word "value state" string is true only when the value is above zero
            // and the state is exactly 1. Any other text, such as an unknown single word or three
            // words, gives false.
            bool boolWert = false;
            if (valText == "BOOL_NUL" || valText == "BOOL_FALSE")
            {
                boolWert = false;
            }
            else
            {
                if (valText == "BOOL_TRUE")
                {
                    boolWert = true;
                }
                else
                {

                    string[] words = valText.Split(' ');
                    if (words.Length == 2)
                    {
                        // Double.Parse uses the current culture. Where comma is the decimal
                        // separator, "100,0" reads as 100; where comma groups thousands, it reads
                        // as 1000. Both are above zero, so "100,0 1" is true and "0,0 -1" is false
                        // either way. A non-numeric word throws FormatException to the caller.
                        double tmp = Double.Parse(words[0]);
                        int tof = Int32.Parse(words[1]);
                        if (tmp > 0 && tof == 1)
                        {
                            boolWert = true;
                        }
                        else
                        {
                            boolWert = false;
                        }
                    }

                }
            }
            return boolWert;
        }

        // Checks if var is changed
        public static bool CheckChanged(VAR_NAME name)
        {
            // True only after a CheckInput call wrote a differing value. Any later get, set or
            // failed check of the same entry resets it to false.
            return VarLon[(int)name].valChanged;
        }

        public static void ShowSetDlg(Control cont, VAR_NAME name, string separator)
        {
            // Opens MoCoSetForm modally for one entry, passing the block, the name, its kind and
            // the separator. After the dialog closes, the value is read again with GetValue and
            // shown in cont, whatever the dialog returned.
            MoCoSetForm setDlg = new MoCoSetForm();
            setDlg.LonObject = LonObject;
            setDlg.ValName = name;
            setDlg.ValType = VarLon[(int) name].type;
            setDlg.FieldSeparator = separator;
            setDlg.ShowDialog();
            string newVal=GetValue(name);
            SetDisplayVal(cont,newVal);
        }

        public static void ShowSetDlgFormat(Control cont, VAR_NAME name, LcaFormatSpec spec)
        {
            // Same as ShowSetDlg, except FieldSeparator is left unset on the form.
            MoCoSetForm setDlg = new MoCoSetForm();
            setDlg.LonObject = LonObject;
            setDlg.ValName = name;
            setDlg.ValType = VarLon[(int) name].type;
            setDlg.ShowDialog();
            string newVal=GetValue(name);
            SetDisplayVal(cont,newVal);
        }


        #region LifeData

        /// <summary>
        /// Takes the enum's file table and index from the type tree, opens the resource file for
        /// progID in that file table, selects the enum set and copies its member names. Member
        /// indexes run from 1 to the count inclusive and are stored one lower: a count of 3 reads
        /// members 1, 2 and 3 into ret[0], ret[1] and ret[2]. The file is closed before returning.
        /// </summary>
        public static string[] GetEnumStrings(ILcaAppDevice lcaAppDev, string progID, int ppTree)
        {
            new LdrfTypeTreeClass().GetEnumDetails(ppTree, out int fileTableInd, out int enumIndex, out _, out _);
            // fileTableInd from the tree is passed as OpenFileInfo's scope argument, so the file
            // searched follows the enum's own file table, not the caller's.
            int ID = OpenFileInfo(GetCatalogPath(lcaAppDev), progID, fileTableInd);
            new LdrfCatalogClass();
            LdrfGeneralClass general = new LdrfGeneralClass();
            new LdrfTypesClass().SelectEnumSet(ID, enumIndex, out _, out _);
            LdrfGeneral2 general2 = new LdrfGeneral2Class();
            ((ILdrfGeneral2)general2).GetEnumMemberCount(ID, out int enumMemberCount);
            string[] ret = new string[enumMemberCount];
            for (int i = 1; i < enumMemberCount + 1; i++)
            {
                ((ILdrfGeneral2)general2).GetEnumMemberByIndex(ID, i, out _, out string memberName, out _, out _);
                ret[i - 1]= memberName;
            }
            general.CloseFile(ID);

            return ret;
        }

        /// <summary>
        /// Climbs from the device through its collection, subsystem, subsystem collection and
        /// system to read the system's LDRF catalog path.
        /// </summary>
        private static string GetCatalogPath(ILcaAppDevice lcaAppDev)
        {
            return ((ILcaSystem)((ILcaSubsystems)((ILcaSubsystem)((ILcaAppDevices)lcaAppDev.Parent).Parent).Parent).Parent).LdrfCatalogPath;
        }

        /// <summary>
        /// Opens the catalog, finds the resource file that matches progID within scope, closes the
        /// catalog, and opens that file. It returns the file's ID; the caller owns that ID and must
        /// release it with LdrfGeneralClass.CloseFile.
        /// </summary>
        private static int OpenFileInfo(string path, string progID, int scope)

        {
            LdrfCatalogClass catalog = new LdrfCatalogClass();
            catalog.OpenCatalog(path, 1, out int ID);
            catalog.SearchCatalog(ID, progID, scope, 3, 1, out string resFilePath, out _, out _);
            catalog.CloseCatalog(ID);
            new LdrfGeneralClass().OpenFile(resFilePath, 3, 0, 0, out int refID);
            return refID;
        }

        /// <summary>
        /// Builds one array of enum member names per type-tree node of the data point's type,
        /// leaving null wherever a node is not an enum. The resource file is chosen from the format
        /// spec's ProgramId and Scope, and the type is found by FormatName. A struct or a reference
        /// node replaces the result with a per-member array and ends the outer loop.
        /// </summary>
        public static string[][] GetTypeEnum(ILcaLonMarkObject lcaObj, ILcaDataPoint datPoint)
        {
            // The device is reached by climbing from the block to its LonMark object collection,
            // then the interface, then the device.
            ILcaAppDevice lcaAppDev = (ILcaAppDevice)((ILcaInterface)((ILcaLonMarkObjects)lcaObj.Parent).Parent).Parent;
            LdrfGeneralClass general = new LdrfGeneralClass();
            ILcaFormatSpec lcaFormatSpec = (ILcaFormatSpec)datPoint.FormatSpec;
            string catalogPath = GetCatalogPath(lcaAppDev);
            int fileId = OpenFileInfo(catalogPath, lcaFormatSpec.ProgramId, lcaFormatSpec.Scope);
            int FileTable = 0;
            int ppTree = 0;
            int fileTableInd = default;
            string name = default;
            string progID = default;
            string defProgID = default;
            LdrfTypesClass types = new LdrfTypesClass();
            switch (lcaFormatSpec.FormatType)
            {
                case 0:
                    {
                        // FormatType 0 tries the network-variable type first and falls back to the
                        // configuration-property type when that lookup returns non-zero.
                        // FormatType 1 and 2 use only one lookup each.
                        if (types.GetNVTByName(fileId, lcaFormatSpec.FormatName, ref FileTable, ref ppTree) != 0)
                            types.GetCPTByName(fileId, lcaFormatSpec.FormatName, ref FileTable, ref ppTree, ref fileTableInd, ref name, ref progID, ref defProgID);
                        break;
                    }

                case 1:
                    {
                        types.GetNVTByName(fileId, lcaFormatSpec.FormatName, ref FileTable, ref ppTree);
                        break;
                    }

                case 2:
                    {
                        types.GetCPTByName(fileId, lcaFormatSpec.FormatName, ref FileTable, ref ppTree, ref fileTableInd, ref name, ref progID, ref defProgID);
                        break;
                    }
            }
            LdrfTypeTreeClass typeTree = new LdrfTypeTreeClass();
            int nodeCount, treeSize;
            // ScanTypeTree gives the node count that sizes result. Each loop pass then calls
            // ReadTypeTreeNode on the same handle, relying on it to move to the next node.
            typeTree.ScanTypeTree(ppTree, out nodeCount, out treeSize);
            string[][] result = new string[nodeCount][];
            int nodeType, nodeFileTable, nodeTree, nLen, nOffset, nByteOffset, nBitOffset, nLower, nUpper;
            string nodeProgID;
            int entryCount = 0;
            int memberCount = 0;
            int bitfInfo1 = 0, bitfInfo2 = 0, bitfInfo3 = 0, bitfInfo4 = 0, bitfInfo5 = 0, bitfInfo6 = 0, bitfInfo7 = 0, bitfInfo8 = 0;
            int refScope = 0;
            int refIndex = 0;
            for (int i = 0; i < nodeCount; i++)
            {
                typeTree.ReadTypeTreeNode(ppTree, out nodeType, out nodeFileTable, out nodeTree, out nodeProgID, out nLen, out nOffset, out nByteOffset, out nBitOffset, out nLower, out nUpper);
                switch ((eNVTType)nodeType)
                {
                    case eNVTType.NVT_TYPE_UNKNOWN:
                    case eNVTType.NVT_TYPE_SIGNED_CHAR:
                    case eNVTType.NVT_TYPE_UNSIGNED_CHAR:
                    case eNVTType.NVT_TYPE_SIGNED_SHORT:
                    case eNVTType.NVT_TYPE_UNSIGNED_SHORT:
                    case eNVTType.NVT_TYPE_SIGNED_LONG:
                    case eNVTType.NVT_TYPE_UNSIGNED_LONG:
                    case eNVTType.NVT_TYPE_UNSIGNED_QUAD:
                    case eNVTType.NVT_TYPE_DOUBLE_FLOAT:
                    // Scalar and unknown codes add nothing, leaving result[i] null. Codes with no
                    // case at all, such as FLOAT or SIGNED_QUAD, do the same by falling through
                    // the switch.
                    case eNVTType.FIRST_UNDEFINED_TYPE:
                        {
                            break;
                        }

                    case eNVTType.NVT_TYPE_ENUM:
                        {
                            // The enum's names are stored at the node's own position i.
                            result[i] = GetEnumStrings(lcaAppDev, lcaFormatSpec.ProgramId, ppTree);
                            break;
                        }

                    case eNVTType.NVT_TYPE_ARRAY:
                        {
                            // Array, union and bitfield details are fetched, but they do not
                            // change result.
                            typeTree.GetArrayDetails(ppTree, 0, ref entryCount);
                            break;
                        }

                    case eNVTType.NVT_TYPE_STRUCT:
                        {
                            typeTree.GetStructUnionDetails(ppTree, ref memberCount);
                            // result is replaced with one slot per struct member, which drops any
                            // names gathered at earlier nodes. Example: a three-member struct
                            // whose second member is an enum returns an array of length 3, with
                            // names only in result[1].
                            result = new string[memberCount][];
                            for (int i2 = 0; i2 < memberCount; i2++)
                            {
                                typeTree.ReadTypeTreeNode(ppTree, out nodeType, out nodeFileTable, out nodeTree, out nodeProgID, out nLen, out nOffset, out nByteOffset, out nBitOffset, out nLower, out nUpper);
                                if (nodeType == (int)eNVTType.NVT_TYPE_ENUM)
                                    result[i2] = GetEnumStrings(lcaAppDev, lcaFormatSpec.ProgramId, ppTree);
                            }

                            // Setting i to nodeCount ends the outer loop after this break, because
                            // the inner loop has already read the member nodes.
                            i = nodeCount;
                            break;
                        }

                    case eNVTType.NVT_TYPE_UNION:
                        {
                            typeTree.GetStructUnionDetails(ppTree, ref memberCount);
                            break;
                        }

                    case eNVTType.NVT_TYPE_BITF:
                        {
                            typeTree.GetBitfieldDetails(ppTree, ref bitfInfo1, ref bitfInfo2, ref bitfInfo3, ref bitfInfo4, ref bitfInfo5, ref bitfInfo6, ref bitfInfo7, ref bitfInfo8);
                            break;
                        }

                    case eNVTType.NVT_TYPE_REFERENCE:
                        {
                            // A reference points to a type in another file. refScope selects that
                            // file through OpenFileInfo, refIndex selects the type within it, and
                            // that type's tree is scanned like the top-level one, with the same
                            // struct handling.
                            typeTree.GetReferenceDetails(ppTree, ref refScope, ref refIndex);
                            {
                                int refFileId = OpenFileInfo(catalogPath, lcaFormatSpec.ProgramId, refScope);
                                types.GetNVT(refFileId, refIndex, out int refTypeTree);
                                // nodeCount is overwritten with the referenced tree's count. The i
                                // = nodeCount below still ends the outer loop.
                                typeTree.ScanTypeTree(refTypeTree, out nodeCount, out treeSize);
                                result = new string[nodeCount][];
                                for (int i3 = 0; i3 < nodeCount; i3++)
                                {
                                    typeTree.ReadTypeTreeNode(refTypeTree, out nodeType, out nodeFileTable, out nodeTree, out nodeProgID, out nLen, out nOffset, out nByteOffset, out nBitOffset, out nLower, out nUpper);
                                    if (nodeType == (int)eNVTType.NVT_TYPE_STRUCT)
                                    {
                                        typeTree.GetStructUnionDetails(refTypeTree, ref memberCount);
                                        result = new string[memberCount][];
                                        for (int i4 = 0; i4 < memberCount; i4++)
                                        {
                                            typeTree.ReadTypeTreeNode(refTypeTree, out nodeType, out nodeFileTable, out nodeTree, out nodeProgID, out nLen, out nOffset, out nByteOffset, out nBitOffset, out nLower, out nUpper);
                                            if (nodeType == (int)eNVTType.NVT_TYPE_ENUM)
                                                result[i4] = GetEnumStrings(lcaAppDev, lcaFormatSpec.ProgramId, refTypeTree);
                                        }

                                        // Stops the scan of the referenced tree once its struct
                                        // members have been read.
                                        i3 = nodeCount;
                                    }
                                    else if (nodeType == (int)eNVTType.NVT_TYPE_ENUM)
                                    {
                                        result[i3] = GetEnumStrings(lcaAppDev, lcaFormatSpec.ProgramId, refTypeTree);
                                    }
                                }

                                // The referenced tree and file are released here because they are
                                // separate from ppTree and fileId, which are released after the
                                // loop.
                                typeTree.FreeTypeTree(refTypeTree);
                                general.CloseFile(refFileId);
                            }
                            i = nodeCount;
                            break;
                        }
                }
            }

            typeTree.FreeTypeTree(ppTree);
            general.CloseFile(fileId);
            return result;
        }

        /// <summary>
        /// Lists an enum's member names when the caller already knows its scope and enum index. It
        /// uses the device's own ProgramId instead of a format spec; member numbering and storage
        /// match GetEnumStrings.
        /// </summary>
        public static string[] GetEnumIndex(ILcaLonMarkObject lonObj, int scope, int index)
        {
            ILcaAppDevice lcaAppDev = (ILcaAppDevice)((ILcaInterface)((ILcaLonMarkObjects)lonObj.Parent).Parent).Parent;
            ILcaSystem lcaSystem = (ILcaSystem)((ILcaSubsystems)((ILcaSubsystem)((ILcaAppDevices)lcaAppDev.Parent).Parent).Parent).Parent;
            new LdrfCatalogClass();
            LdrfGeneralClass general = new LdrfGeneralClass();
            int fileId = OpenFileInfo(lcaSystem.LdrfCatalogPath, lcaAppDev.ProgramId, scope);
            new LdrfTypesClass().SelectEnumSet(fileId, index, out _, out _);
            LdrfGeneral2 general2 = new LdrfGeneral2Class();
            ((ILdrfGeneral2)general2).GetEnumMemberCount(fileId, out int enumMemberCount);
            string[] ret = new string[enumMemberCount];
            for (int i = 1; i < enumMemberCount + 1; i++)
            {
                ((ILdrfGeneral2)general2).GetEnumMemberByIndex(fileId, i, out _, out string memberName, out _, out _);
                ret[i - 1] = memberName;
            }

            general.CloseFile(fileId);
            return ret;
        }

        /// <summary>
        /// Tries every whole step from MinValue to MaxValue and keeps the formatted text whenever
        /// it differs from the raw value's text, which separates values that have a symbolic name
        /// from plain numbers. Example: over 0 to 2, if 1 formats as a name while 0 and 2 format as
        /// "0" and "2", only that one name is returned. Value is left at the last number tried.
        /// </summary>
        public static string[] GetEnums(ILcaDataPoint datp)
        {
            _ = (ILcaFormatSpec)datp.FormatSpec;
            // AutoWrite and AutoRead are off during the probe, so assigning each trial Value is
            // not written out automatically.
            datp.AutoWrite = false;
            datp.AutoRead = false;

            List<string> strings = new List<string>();

            // The double counter steps by 1, so a fractional range is sampled only at MinValue
            // plus whole steps: a range of 0.5 to 2 tries 0.5 and 1.5.
            for (double i = datp.MinValue; i <= datp.MaxValue; i++)
            {
                datp.Value = i;
                // Both sides are compared as text. For a value with no name the two strings match
                // and nothing is added.
                if (datp.Value.ToString() != datp.FormattedValue.ToString())
                    strings.Add(datp.FormattedValue.ToString());
            }
            datp.AutoWrite = true;
            datp.AutoRead = true;
            return strings.ToArray();
        }

        /// <summary>
        /// Reads field 4 of the UCPTaddrHost property on the sibling NodeObject block and returns
        /// its formatted text. Any failure along the way returns the literal NOT_CONNECTED, which
        /// callers can compare against.
        /// </summary>
        public static string GetMoCoDevice()
        {
            ILcaDataPoint ip;
            try
            {
                ILcaConfigProperties cps = (ILcaConfigProperties)(((ILcaLonMarkObject)(((ILcaLonMarkObjects)(LonObject.Parent)).ItemByProgrammaticName("NodeObject"))).ConfigProperties);
                ILcaConfigProperty cp = (ILcaConfigProperty)(cps[("UCPTaddrHost")]);
                ip = cp.GetDataPoint(0, 0);
                ILcaDataPoint ip2 = (ILcaDataPoint)ip.GetField(4);
                ip2.Read();
                return ip2.FormattedValue.ToString();
            }
            catch (System.Exception )
            {
                return "NOT_CONNECTED";
            }
        }

        /// <summary>
        /// Returns SCPTdevMajVer of NodeObject as an integer after a Read. A failed lookup or read,
        /// or text that int.Parse rejects, gives 0.
        /// </summary>
        public static int GetMoCoVersion()
        {
            try
            {
                ILcaConfigProperties cps = (ILcaConfigProperties)(((ILcaLonMarkObject)(((ILcaLonMarkObjects)(LonObject.Parent)).ItemByProgrammaticName("NodeObject"))).ConfigProperties);
                ILcaConfigProperty cp = (ILcaConfigProperty)(cps[("SCPTdevMajVer")]);

                ILcaDataPoint dp = cp.GetDataPoint(0, 0);
                dp.Read();
                return int.Parse(dp.FormattedValue.ToString());
            }
            catch (System.Exception )
            {
                return 0;
            }
        }

        #endregion
    }
}
