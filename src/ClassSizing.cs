using System;

namespace AlvoTor
{
    /// <summary>
    /// Unit conversions for the sizing data. Units are matched by their leading letters, case and
    /// spaces ignored, since callers cut the gauge letter ("barg" becomes "bar", or "ba").
    /// </summary>
    class ClassSizing
    {
        /// <summary>
        /// True when the value converted is a gauge pressure: GeneralConvert then adds one
        /// atmosphere in the from-unit first. It stays set until a caller clears it.
        /// </summary>
        public static bool presuureInGuage;

        // Each pressure unit and the bars in one of it; an exact name wins over a shorter prefix.
        static readonly string[] pressureUnits = { "bar", "psi", "kg/cm2", "kgf/cm2", "kpa", "mpa", "mbar", "atm", "pa" };
        static readonly double[] barsPerUnit = { 1, 1 / 14.5038, 1 / 1.019716, 1 / 1.019716, 0.01, 10, 0.001, 1.01325, 0.00001 };

        static double BarsPer(string unit)
        {
            string u = unit.Replace(" ", "").ToLower();
            int index = Array.IndexOf(pressureUnits, u);
            for (int i = 0; index < 0 && i < pressureUnits.Length; i++)
            {
                if (u.Length > 0 && pressureUnits[i].StartsWith(u)) index = i;
            }
            if (index < 0) throw new ArgumentException("Unknown pressure unit: " + unit);
            return barsPerUnit[index];
        }

        public double GeneralConvert(string quantity, string fromUnit, string toUnit, double value)
        {
            double fromBars = BarsPer(fromUnit);
            if (presuureInGuage)
            {
                value = value + barsPerUnit[Array.IndexOf(pressureUnits, "atm")] / fromBars;
            }
            return value * fromBars / BarsPer(toUnit);
        }

        static double ToCelsius(string unit, double value)
        {
            string u = unit.Replace(" ", "").ToLower();
            if (u.StartsWith("deg.f") || u == "f") return (value - 32) * 5 / 9;
            if (u.StartsWith("k")) return value - 273.15;
            if (u.StartsWith("r")) return (value - 491.67) * 5 / 9;
            if (u.StartsWith("deg.c") || u == "c") return value;
            throw new ArgumentException("Unknown temperature unit: " + unit);
        }

        public double TemperatureConvert(string fromUnit, string toUnit, double value)
        {
            double celsius = ToCelsius(fromUnit, value);
            // The scale of the target: the Celsius value of 0 and of 1 in that unit.
            double zero = ToCelsius(toUnit, 0);
            return (celsius - zero) / (ToCelsius(toUnit, 1) - zero);
        }
    }
}
