using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Milling
{
    /// <summary>
    /// What a machining shows beside its toolpath: the geometry it follows and its four heights
    /// (clearance, retract, top and bottom of its range) as planes over the geometry.
    /// </summary>
    public abstract partial class Machining
    {
        /// <summary>The symbol of the units (mm, in...).</summary>
        public static string GetUnitsAbbreviation(linearUnitsType units)
        {
            switch (units)
            {
                case linearUnitsType.Inches: return "in";
                case linearUnitsType.Feet: return "ft";
                case linearUnitsType.Miles: return "mi";
                case linearUnitsType.Millimeters: return "mm";
                case linearUnitsType.Centimeters: return "cm";
                case linearUnitsType.Meters: return "m";
                case linearUnitsType.Kilometers: return "km";
                case linearUnitsType.Microinches: return "µin";
                case linearUnitsType.Mils: return "mil";
                case linearUnitsType.Yards: return "yd";
                case linearUnitsType.Nanometers: return "nm";
                case linearUnitsType.Microns: return "µm";
                case linearUnitsType.Decimeters: return "dm";
                default: return "";
            }
        }

        /// <summary>The geometry the machining follows, as entities of the model.</summary>
        public virtual IList<Entity> Tessellation => geometry?.GetEntities() ?? new Entity[0];

        /// <summary>The plane the cutter starts from and goes back to (after a run).</summary>
        public Entity ClearancePlane => HeightPlane(ClearanceHeight);

        /// <summary>The plane the cutter moves at from one pass to the next (after a run).</summary>
        public Entity RetractPlane => HeightPlane(RetractHeight);

        /// <summary>The plane at the top of the machined range.</summary>
        public Entity TopPlane => HeightPlane(zRange.Max);

        /// <summary>The plane at the bottom of the machined range.</summary>
        public Entity BottomPlane => HeightPlane(zRange.Min);

        /// <summary>
        /// A square at the height, in the work coordinate system, over the stock (or the geometry)
        /// and half as wide again, placed in the model; null with neither.
        /// </summary>
        private Entity HeightPlane(double height)
        {
            var corners = new List<Point3D>();
            foreach (Entity entity in setup.Stock != null ? new Entity[] { setup.Stock } : Tessellation)
                foreach (Point3D corner in new[] { entity.BoxMin, entity.BoxMax })
                    if (corner != null)
                        corners.Add(workTransformation * corner);
            if (corners.Count == 0)
                return null;

            double minX = corners.Min(p => p.X), maxX = corners.Max(p => p.X);
            double minY = corners.Min(p => p.Y), maxY = corners.Max(p => p.Y);
            double margin = 0.25 * System.Math.Max(maxX - minX, maxY - minY);
            var plane = new Quad(new Point3D(minX - margin, minY - margin, height), new Point3D(maxX + margin, minY - margin, height),
                new Point3D(maxX + margin, maxY + margin, height), new Point3D(minX - margin, maxY + margin, height));
            var toModel = (Transformation)workTransformation.Clone();
            toModel.Invert();
            plane.TransformBy(toModel);
            return plane;
        }
    }
}
