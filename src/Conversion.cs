using System;

namespace PriteVio
{
    /// <summary>
    /// Unit conversions for the fiber transceiver. The thresholds travel as 16-bit hex words in
    /// the SFF-8472 units: temperature signed in 1/256 degC, voltage in 100 uV, bias in 2 uA and
    /// power in 0.1 uW. The form shows degC, V, mA and mW. Numbers are written and parsed in the
    /// current culture, as the form does.
    /// </summary>
    public static class Conversion
    {
        /// <summary>
        /// Power in dBm. 0 mW gives negative infinity.
        /// </summary>
        public static double MWtoDBM(double mW)
        {
            return 10 * Math.Log10(mW);
        }

        public static string FromTransTemp(string hex)
        {
            // The word is two's complement, so 0x8000 and up are below zero.
            short raw = (short)Convert.ToUInt16(hex.Trim(), 16);
            return (raw / 256.0).ToString();
        }

        public static string FromTransVolt(string hex)
        {
            return (Convert.ToUInt16(hex.Trim(), 16) / 10000.0).ToString();
        }

        public static string FromTransBias(string hex)
        {
            return (Convert.ToUInt16(hex.Trim(), 16) / 500.0).ToString();
        }

        public static string FromTransPower(string hex)
        {
            return (Convert.ToUInt16(hex.Trim(), 16) / 10000.0).ToString();
        }

        public static string ToTransTemp(string text)
        {
            // 128 degC is one step above the signed range and is written as 7FFF.
            int raw = ToRaw(Convert.ToDouble(text) * 256, short.MinValue, short.MaxValue);
            return (raw & 0xFFFF).ToString("X4");
        }

        public static string ToTransVolt(string text)
        {
            return ToRaw(Convert.ToDouble(text) * 10000, 0, ushort.MaxValue).ToString("X4");
        }

        public static string ToTransBias(string text)
        {
            return ToRaw(Convert.ToDouble(text) * 500, 0, ushort.MaxValue).ToString("X4");
        }

        public static string ToTransPower(string text)
        {
            return ToRaw(Convert.ToDouble(text) * 10000, 0, ushort.MaxValue).ToString("X4");
        }

        // Rounds to the nearest step and keeps the result inside the word's range.
        private static int ToRaw(double steps, int min, int max)
        {
            double raw = Math.Round(steps, MidpointRounding.AwayFromZero);
            if (raw < min)
                return min;
            if (raw > max)
                return max;
            return (int)raw;
        }
    }
}
