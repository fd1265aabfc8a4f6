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

        /// <summary>The coefficient of thermal expansion.</summary>
        public double CoeffOfThermalExp { get; set; }

        /// <summary>The thickness of the shell and plane elements made of this material.</summary>
        public double ElementThickness { get; set; } = 1;

        /// <summary>Structural steel, in SI units (Pa, kg/m³, 1/K).</summary>
        public static Material StructuralSteel => new Material(nameof(StructuralSteel), Color.SlateGray, 2.0e11, 0.3, 2.5e8, 7850, 1.2e-5);

        /// <summary>Aluminium, in SI units (Pa, kg/m³, 1/K).</summary>
        public static Material Aluminium => new Material(nameof(Aluminium), Color.Silver, 6.9e10, 0.33, 2.76e8, 2700, 2.3e-5);
    }
}
