using System.Collections.Generic;
using devDept.Geometry;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// A spatial structure element of an IFC file (site, building, storey, space...): its
    /// identification and property sets, its placement, the containers it holds, the elements
    /// contained in it and the systems serving it, each by GUID.
    /// </summary>
    public class IfcContainer : IEyeIfcObject
    {
        public string GUID { get; set; }

        public string Parent { get; set; }

        public Dictionary<string, string> Identification { get; set; } = new Dictionary<string, string>();

        public Dictionary<string, Dictionary<string, object>> Properties { get; set; } = new Dictionary<string, Dictionary<string, object>>();

        public Transformation LocalTransformation { get; set; }

        public Transformation GlobalTransformation { get; set; }

        /// <summary>The GUIDs of the spatial elements it is decomposed into.</summary>
        public List<string> Childs { get; } = new List<string>();

        /// <summary>The GUIDs of the elements it contains.</summary>
        public List<string> ContainedElements { get; } = new List<string>();

        /// <summary>The GUIDs of the systems serving it.</summary>
        public List<string> Systems { get; } = new List<string>();
    }
}
