using devDept.Eyeshot;

namespace devDept.Geometry
{
    public static partial class Utility
    {
        /// <summary>
        /// The mass of a volume (in <paramref name="linearUnits"/> cubed) of the material, in
        /// <paramref name="massUnits"/>: the material's density is in kilograms per cubic metre,
        /// and <paramref name="convertedDensity"/> is it in the given units (mass units per linear
        /// unit cubed). No material, no mass.
        /// </summary>
        internal static double GetMassUsingVolume(Material material, string materialName, massUnitsType massUnits, linearUnitsType linearUnits, double volume, out double convertedDensity)
        {
            if (material == null)
            {
                convertedDensity = 0;
                return 0;
            }
            double metres = GetLinearUnitsConversionFactor(linearUnits, linearUnitsType.Meters);
            convertedDensity = material.Density * metres * metres * metres / KilogramsPer(massUnits);
            return convertedDensity * volume;
        }

        /// <summary>The kilograms in one of the mass units (1 for unitless).</summary>
        private static double KilogramsPer(massUnitsType units)
        {
            switch (units)
            {
                case massUnitsType.Micrograms: return 1e-9;
                case massUnitsType.Milligrams: return 1e-6;
                case massUnitsType.Grams: return 1e-3;
                case massUnitsType.Tons: return 1e3;
                case massUnitsType.Ounces: return 0.028349523125;
                case massUnitsType.Pounds: return 0.45359237;
                case massUnitsType.Stones: return 6.35029318;
                case massUnitsType.ShortTons: return 907.18474;
                case massUnitsType.LongTons: return 1016.0469088;
                default: return 1;
            }
        }
    }
}
