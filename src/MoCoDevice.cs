namespace Sydera.MoCoPluginV2
{
    /// <summary>Screen of a MoCo device: a title and the device label, like the virtual block</summary>
    public class MoCoDevice : MoCoVirtFuncBlock
    {
        public MoCoDevice()
        {
            // Looks the label up by name, so the base block must hold a control named "labNode".
            Controls["labNode"].Text = "MoCo Device";
        }
    }

    /// <summary>Screen of the Sydera adapter block: a title and the device label, like the virtual block</summary>
    public class MoCoAdapter : MoCoVirtFuncBlock
    {
        public MoCoAdapter()
        {
            // Same label as MoCoDevice, with the adapter's title.
            Controls["labNode"].Text = "Sydera Adapter";
        }
    }
}
