using System;
using System.Linq;
using System.Reflection;
using Echelon.LNS.Interop;
using Xunit;

namespace Sydera.MoCoPluginV2.Tests
{
    /// <summary>The rules the screens rest on: the VarLon table, unit conversion, BOOL values, the earth position.</summary>
    public class RuleTests
    {
        [Fact]
        public void EveryVarNameReadsThePointOfItsRowOnTheMoCoObjects()
        {
            var table = (Array)typeof(hClass).GetField("VarLon", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Assert.Equal(table.Length, Enum.GetValues(typeof(VAR_NAME)).Length);
            string[] objects = { "Nod_", "NodeObject", "Act_", "SnBlndAct[0]", "ActDc_", "SnBlndAct[0]", "Key_", "SnBlndKeys[0]", "Cnt_", "SnBlndCtrl[0]" };
            using (var host = new Host())
            {
                for (int i = 0; i < objects.Length; i += 2)
                {
                    hClass.LonObject = (ILcaLonMarkObject)host.System.Find("MoCoAC/" + objects[i + 1]);
                    hClass.CalcDevNum();
                    foreach (VAR_NAME name in Enum.GetValues(typeof(VAR_NAME)).Cast<VAR_NAME>().Where(n => n.ToString().StartsWith(objects[i])))
                        Assert.True(hClass.GetVar(name) != "?", name.ToString());
                }
                Assert.Equal("5,0", hClass.GetVar(VAR_NAME.Cnt_nviWindSpeed));
                Assert.Equal("0,0", hClass.GetVar(VAR_NAME.Cnt_nvoStatus_SCPTmaxSendTime));
                Assert.Equal("PRIO_MAINTENANCE", hClass.GetVar(VAR_NAME.Cnt_UCPTnvPriority00));
            }
        }

        [Fact]
        public void ConversionConvertsUnitsAndKeepsTextThatIsNoNumber()
        {
            Assert.Equal("53,6", Conversion.TempConv("12,00", TempUnit.Cel, TempUnit.Far));
            Assert.Equal("-40", Conversion.TempConv("-40", TempUnit.Far, TempUnit.Cel));
            Assert.Equal("36", Conversion.SpeedConv("10,0", WindUnit.Ms, WindUnit.KmH));
            Assert.Equal("22,37", Conversion.SpeedConv("36", WindUnit.KmH, WindUnit.Mph));
            Assert.Equal("2", Conversion.LengthConv("50,8", LengthUnit.Inch));
            Assert.Equal("50,8", Conversion.LengthConv("50,8", LengthUnit.Mm));
            Assert.Equal("12,00", Conversion.TempConv("12,00", TempUnit.Cel, TempUnit.Cel));
            Assert.Equal("?", Conversion.SpeedConv("?", WindUnit.Ms, WindUnit.Mph));
        }

        [Fact]
        public void CheckBoolEnumReadsBoolEnumsAndSwitchValues()
        {
            Assert.True(hClass.CheckBoolEnum("BOOL_TRUE"));
            Assert.False(hClass.CheckBoolEnum("BOOL_FALSE"));
            Assert.False(hClass.CheckBoolEnum("BOOL_NUL"));
            Assert.True(hClass.CheckBoolEnum("100,0 1"));
            Assert.False(hClass.CheckBoolEnum("0,0 1"));
            Assert.False(hClass.CheckBoolEnum("100,0 0"));
            Assert.False(hClass.CheckBoolEnum("SET_UP 0,0 0,00"));
        }

        [Fact]
        public void EarthPositionSplitsIntoLatitudeLongitudeAndHeightAndBack()
        {
            string[] parts = MoCoNode.ArrangeEarthPos("0 1 S 33 52 W 70 40 25");
            Assert.Equal(new[] { "33 52 S", "70 40 W", "25" }, parts);
            Assert.Equal("0 1 S 33 52 W 70 40 25", MoCoNode.CombineEarthPos(parts[0], parts[1], parts[2]));
            Assert.Equal(new[] { "?", "?", "?" }, MoCoNode.ArrangeEarthPos("1 0 N 48"));
            Assert.Equal("", MoCoNode.CombineEarthPos("48 N", "11 34 E", "520"));
        }
    }
}
