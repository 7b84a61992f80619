using System.Globalization;

namespace Sydera.MoCoPluginV2
{
    /// <summary>Wind speed units</summary>
    public enum WindUnit
    {
        Ms,
        KmH,
        Mph
    }

    /// <summary>Converts displayed values between the units of the Settings menu</summary>
    public static class Conversion
    {
        private const double KmHPerMs = 3.6;
        /// <summary>
        /// 1 mile is 1609.344 m, so 1 m/s is 3600 / 1609.344 ≈ 2.2369 mph.
        /// </summary>
        private const double MphPerMs = 3600.0 / 1609.344;
        private const double MmPerInch = 25.4;

        /// <summary>Converts a speed text between m/s, km/h and mph; a text that is no number comes back unchanged</summary>
        public static string SpeedConv(string text, WindUnit from, WindUnit to)
        {
            if (from == to || !TryParse(text, out double val))
                return text;
            // Every conversion goes through m/s: divide by the source factor, then multiply by the
            // target factor. For example, 36 km/h / 3.6 = 10 m/s, and 10 × 2.2369 = 22.37 mph.
            double ms = val / SpeedFactor(from);
            return Format(ms * SpeedFactor(to));
        }

        /// <summary>Converts a temperature text between °C and °F; a text that is no number comes back unchanged</summary>
        public static string TempConv(string text, TempUnit from, TempUnit to)
        {
            if (from == to || !TryParse(text, out double val))
                return text;
            // Only two units exist, so any target other than Far is Cel. For example, 100 °C gives
            // 212 °F.
            return Format(to == TempUnit.Far ? val * 9 / 5 + 32 : (val - 32) * 5 / 9);
        }

        /// <summary>Converts a length text in mm to the given unit; a text that is no number comes back unchanged</summary>
        public static string LengthConv(string text, LengthUnit unit)
        {
            // The input is always mm, so Inch is the only conversion. For example, 25.4 gives 1.
            if (unit == LengthUnit.Mm || !TryParse(text, out double val))
                return text;
            return Format(val / MmPerInch);
        }

        private static double SpeedFactor(WindUnit unit)
        {
            switch (unit)
            {
                case WindUnit.KmH:
                    return KmHPerMs;
                case WindUnit.Mph:
                    return MphPerMs;
                default:
                    return 1.0;
            }
        }

        private static bool TryParse(string text, out double val)
        {
            // Both parsing and formatting use the current culture, so the decimal separator
            // follows the user's locale in both directions.
            return double.TryParse(text, NumberStyles.Float, CultureInfo.CurrentCulture, out val);
        }

        private static string Format(double val)
        {
            // The value is rounded to two places, and "0.##" drops trailing zeros. For example,
            // 22.3694 gives "22.37" and 10.0 gives "10".
            return System.Math.Round(val, 2).ToString("0.##", CultureInfo.CurrentCulture);
        }
    }
}
