namespace Sydera.MoCoPluginV2
{
    /// <summary>
    /// Switch for BOOL enum points: shows like MySwitch, hClass reads and writes it as BOOL_TRUE / BOOL_FALSE.
    /// </summary>
    public class MyEnumSwitch : MySwitch
    {
    }
}
