using System.Collections.Generic;
using System.Drawing;
using devDept.Eyeshot.Entities;
using Xbim.Common;
using Xbim.Common.Step21;
using Xbim.Ifc4.Interfaces;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// The IFC reader's options, results and the state its pieces share while a file is read.
    /// </summary>
    public partial class ReadIFC
    {
        /// <summary>The chordal deviation of the meshes made; 0 lets each item take one from its size.</summary>
        public double Deviation { get; set; }

        /// <summary>The chordal deviation of the openings' meshes; 0 uses <see cref="Deviation"/>'s rule.</summary>
        public double OpeningsDeviation { get; set; }

        /// <summary>The blocks made of the mapped representations.</summary>
        public BlockKeyedCollection Blocks { get; } = new BlockKeyedCollection();

        /// <summary>The layers of the presentation layer assignments.</summary>
        public LayerKeyedCollection Layers { get; } = new LayerKeyedCollection();

        /// <summary>The spatial structure (site, building, storeys, spaces...) by GUID.</summary>
        public Dictionary<string, IfcContainer> Containers { get; } = new Dictionary<string, IfcContainer>();

        /// <summary>The systems serving the spatial elements: GUID to name.</summary>
        public Dictionary<string, string> Systems { get; } = new Dictionary<string, string>();

        /// <summary>The representation identifiers read: the 3-D body and the axis.</summary>
        private static readonly string[] representationIdentifiers = { "Body", "Box", "Axis" };

        /// <summary>The colour of an element kind that has no style of its own, by IFC class name; none is set here.</summary>
        private static readonly Dictionary<string, Color> DefaultColors = new Dictionary<string, Color>();

        /// <summary>The schema of the model read.</summary>
        private XbimSchemaVersion schemaVersion;

        /// <summary>The plane angle unit of the model read.</summary>
        private AngleUnitKind angleUnit = AngleUnitKind.Radian;

        /// <summary>Whether the product being read is the kind its hidden name tells (checked per product).</summary>
        private bool aert;

        /// <summary>The entities of the spatial elements' own representations.</summary>
        private readonly List<Entity> spatialElementEntities = new List<Entity>();

        /// <summary>The entity made of each representation item already read, by entity label, with its boolean context.</summary>
        private readonly Dictionary<int, (Entity, BooleanContext)> entityCache = new Dictionary<int, (Entity, BooleanContext)>();

        /// <summary>The swept disk solids already read: radius, directrix and label.</summary>
        private readonly List<(double Radius, ICurve Directrix, int EntityLabel)> sweepCache = new List<(double Radius, ICurve Directrix, int EntityLabel)>();

        /// <summary>How many times each layer name was used, for unique names.</summary>
        private readonly Dictionary<string, int> nameCounts = new Dictionary<string, int>();

        /// <summary>The plane angle unit of a model.</summary>
        internal enum AngleUnitKind
        {
            Radian,
            Degree,
            Degrees = Degree
        }

        /// <summary>The placement of a host element, to tell the openings placed otherwise.</summary>
        internal sealed class OpeningContext
        {
            /// <summary>The entity label of the host's placement, null when it has none.</summary>
            public int? placementLabel;

            /// <summary>
            /// Whether the opening of <paramref name="voids"/> is placed otherwise than relative to
            /// the host's placement.
            /// </summary>
            public bool HasDifferentPlacement(IIfcRelVoidsElement voids)
            {
                var placement = voids.RelatedOpeningElement?.ObjectPlacement as IIfcLocalPlacement;
                if (placement == null)
                    return false;
                return ((IPersistEntity)placement.PlacementRelTo)?.EntityLabel != placementLabel;
            }
        }
    }
}
