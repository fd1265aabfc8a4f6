using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// The IFC data an entity carries from the file it was read from (or for the file it is written
    /// to): its identification and property sets, its placement, its kind, the extruded profile it
    /// was made of, its axes, materials and openings.
    /// </summary>
    public class IfcProperties : IEyeIfcObject
    {
        public string GUID { get; set; }

        /// <summary>The GUID of the container or element this one belongs to.</summary>
        public string Parent { get; set; }

        public Dictionary<string, string> Identification { get; set; } = new Dictionary<string, string>();

        /// <summary>Property set name, then property name to value.</summary>
        public Dictionary<string, Dictionary<string, object>> Properties { get; set; } = new Dictionary<string, Dictionary<string, object>>();

        public Transformation LocalTransformation { get; set; }

        public Transformation GlobalTransformation { get; set; }

        /// <summary>The IFC class of the element (a building element proxy when not known).</summary>
        public ifcElementType ElementType { get; set; }

        /// <summary>The profile an extruded solid was made of, with <see cref="ExtrusionAmount"/>.</summary>
        public Region ProfileDef { get; set; }

        /// <summary>The extrusion of <see cref="ProfileDef"/>.</summary>
        public Vector3D ExtrusionAmount { get; set; }

        /// <summary>The axis curves of the element.</summary>
        public List<ICurve> Axes { get; set; }

        /// <summary>Material name to layer thickness (NaN when the material has none).</summary>
        public Dictionary<string, double> Materials { get; set; } = new Dictionary<string, double>();

        /// <summary>The openings cut from the element.</summary>
        public List<Entity> Openings { get; set; }
    }
}
