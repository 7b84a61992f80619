/*
 * Holds four user-scoped settings (the temperature, speed and length units and the language)
 * through ApplicationSettingsBase. Until a user value is saved, each setting gives its attributed
 * default text, converted to its enum by member name. Each property reads and writes the base
 * indexer under its own property name, and all callers share the one instance from Default.
 */
using System.Configuration;

namespace Sydera.MoCoPluginV2
{
    /// <summary>User settings of the plug-in: the units and the language, kept between starts</summary>
    public sealed class MoCoProg : ApplicationSettingsBase
    {
        /// <summary>
        /// Synchronized wraps the shared instance so that calls from several threads are
        /// serialized.
        /// </summary>
        private static readonly MoCoProg defaultInstance = (MoCoProg)Synchronized(new MoCoProg());

        public static MoCoProg Default => defaultInstance;

        [UserScopedSetting]
        [DefaultSettingValue("Cel")]
        public TempUnit tempUnit
        {
            get => (TempUnit)this["tempUnit"];
            set => this["tempUnit"] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("Ms")]
        public WindUnit speedUnit
        {
            get => (WindUnit)this["speedUnit"];
            set => this["speedUnit"] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("Mm")]
        public LengthUnit lengthUnit
        {
            get => (LengthUnit)this["lengthUnit"];
            set => this["lengthUnit"] = value;
        }

        [UserScopedSetting]
        [DefaultSettingValue("English")]
        public Language languageUnit
        {
            get => (Language)this["languageUnit"];
            set => this["languageUnit"] = value;
        }
    }
}
