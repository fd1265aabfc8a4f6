using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot
{
    /// <summary>What the workspace's drawing passes set on the parameters before an entity draws itself.</summary>
    public partial class DrawParams : IIsolateParams
    {
        /// <summary>Where the pass takes the entities' colors from.</summary>
        public colorType ColorMode { get; set; }
        /// <summary>The colors and material of selected entities (faces, wires).</summary>
        public Color SelectionColor { get; set; }
        public Color WireSelectionColor { get; set; }
        public Material SelectionMaterial { get; set; }
        public Material InsideSelectionMaterial { get; set; }
        /// <summary>Whether the entity drawn is cut by the clipping planes.</summary>
        public bool Clippable { get; set; } = true;
        /// <summary>True while the static (permanent) or the dynamic (under the mouse) selection's halo is drawn.</summary>
        public bool IsDrawingForHaloStatic { get; set; }
        public bool IsDrawingForHaloDynamic { get; set; }
        public bool ShowVertices { get; set; }
        /// <summary>Whether the surfaces' isocurves (internal wires) are drawn.</summary>
        public bool Isocurves { get; set; }
        public bool PlanarReflections { get; set; }
        public backfaceColorMethodType BackFaceColorMethod { get; set; }
        /// <summary>What the programs are given for the entity drawn.</summary>
        public ShaderParameters ShaderParams { get; set; }
        /// <summary>All the block references above the entity, those above the scope included (the nearest on top).</summary>
        public Stack<BlockReference> FullParents { get; set; }

        internal bool shouldUseSeparateBuffers;

        /// <summary>The viewport being drawn, as the library reads it.</summary>
        internal IViewportInternal viewportInternal => Viewport;

        bool IIsolateParams.ParentIsolated => ParentIsolated;

        Stack<BlockReference> IIsolateParams.Parents => Parents;
    }
}
