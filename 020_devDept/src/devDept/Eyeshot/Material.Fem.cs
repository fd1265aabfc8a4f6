using System.Drawing;

namespace devDept.Eyeshot
{
    /// <summary>The mechanical properties of a material, used by the finite-element meshes.</summary>
    public partial class Material
    {
        /// <summary>A material with its color and mechanical properties.</summary>
        public Material(string name, Color diffuse, double young, double poisson, double yieldStrength, double density, double coeffOfThermalExp) : this(name, diffuse)
        {
            Young = young;
            Poisson = poisson;
            YieldStrength = yieldStrength;
            Density = density;
            CoeffOfThermalExp = coeffOfThermalExp;
        }

        /// <summary>Young's modulus.</summary>
        public double Young { get; set; }

        /// <summary>Poisson's ratio.</summary>
        public double Poisson { get; set; }

        /// <summary>The shear modulus of an isotropic material, from Young's modulus and Poisson's ratio.</summary>
        public double ShearModulus => Young / (2 * (1 + Poisson));

        public double YieldStrength { get; set; }

        public double Density { get; set; }

        /// <summary>The density as the solver's mass and weight take it: <see cref="Density"/>, in kg/m³, in newtons and the <see cref="LinearUnits"/> (1e-12 times it, in t/mm³, for millimetres); as it stands when unitless.</summary>
        internal double SolverDensity => Density * System.Math.Pow(Geometry.Utility.GetLinearUnitsConversionFactor(LinearUnits, Geometry.linearUnitsType.Meters), 4);

        /// <summary>The coefficient of thermal expansion.</summary>
        public double CoeffOfThermalExp { get; set; }

        /// <summary>The thickness of the shell and plane elements made of this material.</summary>
        public double ElementThickness { get; set; } = 1;

        // The materials below are in the units of the simulations on millimetre models: Young's
        // modulus and yield strength in MPa (N/mm²), density in kg/m³ (as the simulation sample's wood;
        // Brep.GetMass and SolverDensity convert it), thermal expansion in 1/K.

        /// <summary>Structural steel.</summary>
        public static Material StructuralSteel => new Material(nameof(StructuralSteel), Color.SlateGray, 200000, 0.3, 250, 7850, 1.2e-5) { LinearUnits = Geometry.linearUnitsType.Millimeters };

        /// <summary>Aluminium.</summary>
        public static Material Aluminium => new Material(nameof(Aluminium), Color.Silver, 69000, 0.33, 276, 2700, 2.3e-5) { LinearUnits = Geometry.linearUnitsType.Millimeters };

        /// <summary>Copper (annealed).</summary>
        public static Material Copper => new Material(nameof(Copper), Color.FromArgb(184, 115, 51), 110000, 0.34, 33, 8960, 1.7e-5) { LinearUnits = Geometry.linearUnitsType.Millimeters };

        /// <summary>Bronze, polished.</summary>
        public static Material PolishedBronze => new Material(nameof(PolishedBronze), Color.FromArgb(205, 127, 50), 110000, 0.34, 130, 8800, 1.8e-5) { LinearUnits = Geometry.linearUnitsType.Millimeters };
    }
}
