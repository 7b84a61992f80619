/*
 * Checks two rules of hClass against a Host fixture. The private VarLon table must have one row
 * per VAR_NAME member, and each name must read a value from the MoCo object its prefix belongs to.
 * The file also pins how CheckBoolEnum turns enum texts and switch texts into true or false.
 */
using System;
using System.Linq;
using System.Reflection;
using Echelon.LNS.Interop;
using Xunit;

namespace Sydera.MoCoPluginV2.Tests
{
    /// <summary>The rules the screens rest on: the VarLon table and BOOL values.</summary>
    public class RuleTests
    {
        [Fact]
        public void EveryVarNameReadsThePointOfItsRowOnTheMoCoObjects()
        {
            var table = (Array)typeof(hClass).GetField("VarLon", BindingFlags.Static | BindingFlags.NonPublic).GetValue(null);
            Assert.Equal(table.Length, Enum.GetValues(typeof(VAR_NAME)).Length);
            // These are pairs of a name prefix and an object path, walked two at a time. Act_ and
            // ActDc_ both read the actor object.
            string[] objects = { "Nod_", "NodeObject", "Act_", "SnBlndAct[0]", "ActDc_", "SnBlndAct[0]", "Key_", "SnBlndKeys[0]", "Cnt_", "SnBlndCtrl[0]" };
            using (var host = new Host())
            {
                for (int i = 0; i < objects.Length; i += 2)
                {
                    hClass.LonObject = (ILcaLonMarkObject)host.System.Find("MoCoAC/" + objects[i + 1]);
                    // CalcDevNum runs after each LonObject change and before any GetVar, and the
                    // check below counts "?" as a point that was not read.
                    hClass.CalcDevNum();
                    foreach (VAR_NAME name in Enum.GetValues(typeof(VAR_NAME)).Cast<VAR_NAME>().Where(n => n.ToString().StartsWith(objects[i])))
                        Assert.True(hClass.GetVar(name) != "?", name.ToString());
                }
                // These read the controller, which is the last object the loop set, and they show
                // decimals with a comma.
                Assert.Equal("5,0", hClass.GetVar(VAR_NAME.Cnt_nviWindSpeed));
                Assert.Equal("0,0", hClass.GetVar(VAR_NAME.Cnt_nvoStatus_SCPTmaxSendTime));
                Assert.Equal("PRIO_MAINTENANCE", hClass.GetVar(VAR_NAME.Cnt_UCPTnvPriority00));
            }
        }

        [Fact]
        public void CheckBoolEnumReadsBoolEnumsAndSwitchValues()
        {
            Assert.True(hClass.CheckBoolEnum("BOOL_TRUE"));
            Assert.False(hClass.CheckBoolEnum("BOOL_FALSE"));
            Assert.False(hClass.CheckBoolEnum("BOOL_NUL"));
            // In these switch texts, only a nonzero level with state 1 gives true.
            Assert.True(hClass.CheckBoolEnum("100,0 1"));
            Assert.False(hClass.CheckBoolEnum("0,0 1"));
            Assert.False(hClass.CheckBoolEnum("100,0 0"));
            Assert.False(hClass.CheckBoolEnum("SET_UP 0,0 0,00"));
        }
    }
}
