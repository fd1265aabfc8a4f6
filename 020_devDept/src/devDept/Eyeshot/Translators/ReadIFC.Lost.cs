using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xbim.Common;
using Xbim.Ifc4.Interfaces;

namespace devDept.Eyeshot.Translators
{
    /// <summary>
    /// The IFC reader's own steps that its pieces call and that no piece holds: the booleans of
    /// the boolean results and of the openings (through the solids' difference, intersection and
    /// union), the openings cut out of their host, the advanced Brep built from its faces, the
    /// material's colour and the clothoid's wire.
    /// </summary>
    public partial class ReadIFC
    {
        /// <summary>The first operand of the outermost boolean result as it was before the booleans, to give it back untouched.</summary>
        private readonly SolidKeeper solidKeeper = new SolidKeeper();

        /// <summary>Keeps a copy of a solid and puts it back.</summary>
        private sealed class SolidKeeper
        {
            private readonly List<(Solid Solid, IList<Solid.Portion> Portions)> kept = new List<(Solid, IList<Solid.Portion>)>();

            /// <summary>Keeps a copy of the solid's portions.</summary>
            internal void Keep(Solid solid)
            {
                kept.RemoveAll(k => ReferenceEquals(k.Solid, solid));
                kept.Add((solid, ((Solid)solid.Clone()).Portions));
            }

            /// <summary>Gives the solid back the portions it had when it was kept.</summary>
            internal void Restore(Solid solid)
            {
                int i = kept.FindIndex(k => ReferenceEquals(k.Solid, solid));
                if (i < 0)
                    return;
                solid.Portions = kept[i].Portions;
                solid.TransformBy(new Identity()); // collects the portions' vertices again
                kept.RemoveAt(i);
            }
        }

        /// <summary>One entity of the solids a boolean result gave (null for none).</summary>
        private Entity JoinSolids(Solid[] solids)
        {
            return solids.Length == 0 ? null : Solid.Join(solids);
        }

        /// <summary>A tolerance of the operand's extent: a thousandth of its diagonal.</summary>
        private static double DefineEps(Point3D min, Point3D max)
        {
            return min.DistanceTo(max) * 1e-3;
        }

        /// <summary>Whether the boolean left a solid larger than <paramref name="eps"/>.</summary>
        private static bool bbCheck(Solid[] solids, double eps)
        {
            foreach (Solid solid in solids ?? new Solid[0])
            {
                var vertices = solid.Portions.SelectMany(p => p.Vertices).ToList();
                if (vertices.Count == 0)
                    continue;
                Utility.BoundingBox(vertices, out Point3D min, out Point3D max);
                if (min.DistanceTo(max) > eps)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Each solid of the first operand less every solid of the second; false, with the first
        /// operand unchanged, when a difference fails (logged with the boolean result's label).
        /// </summary>
        private bool SubstractOperation(Solid[] first, Solid[] second, string label, out Solid[] result)
        {
            return Apply(first, label, out result, solids =>
            {
                foreach (Solid cutter in second)
                    solids = solids.SelectMany(s => Solid.Difference(s, cutter)).ToArray();
                return solids;
            });
        }

        /// <summary>The volume each solid of the first operand shares with the solids of the second.</summary>
        private bool IntersectOperation(Solid[] first, Solid[] second, string label, out Solid[] result)
        {
            return Apply(first, label, out result, solids => solids.SelectMany(s => second.SelectMany(o => Solid.Intersection(s, o))).ToArray());
        }

        /// <summary>The solids of both operands as one solid.</summary>
        private bool UnionOperation(Solid[] first, Solid[] second, string label, out Solid[] result)
        {
            return Apply(first, label, out result, solids =>
            {
                Solid union = null;
                foreach (Solid solid in solids.Concat(second))
                    union = union == null ? solid : Solid.Union(union, solid)[0];
                return union == null ? new Solid[0] : new[] { union };
            });
        }

        private bool Apply(Solid[] first, string label, out Solid[] result, Func<Solid[], Solid[]> operation)
        {
            try
            {
                result = operation(first);
                return true;
            }
            catch (Exception e)
            {
                log.AppendLine($"Boolean Failed | IfcBooleanResult.EntityLabel = {label}: {e.Message}");
                result = first;
                return false;
            }
        }

        /// <summary>
        /// Cuts the element's openings out of its entity: each opening is read (in the placed frame
        /// when the entity is already placed, else in the frame of the element's own placement), its
        /// solids are taken out of a solid or mesh entity, and its meshes are handed back in
        /// <paramref name="openings"/>. Other entities (block references, Breps) stay whole.
        /// </summary>
        private Entity CutOpenings(Entity entity, IIfcElement element, bool placed, out List<Entity> openings)
        {
            openings = new List<Entity>();
            var cutters = new List<Solid>();
            foreach (IIfcRelVoidsElement voids in element.HasOpenings)
            {
                if (voids.RelatedOpeningElement == null || !TryReadOpeningElement(voids.RelatedOpeningElement, placed, out List<ConversionState> states, out List<Mesh> meshes))
                    continue;
                openings.AddRange(meshes);
                foreach (ConversionState state in states)
                {
                    Solid cutter = state.solid ?? state.region?.ExtrudeAsSolid(state.direction * state.startValue, new RegenParams(state.endValue, (Document)null));
                    if (cutter != null)
                        cutters.Add(cutter);
                }
            }

            Solid host = entity as Solid ?? (entity as Mesh)?.ConvertToSolid();
            if (host == null || cutters.Count == 0 || !SubstractOperation(new[] { host }, cutters.ToArray(), element.EntityLabel.ToString(), out Solid[] cut) || cut.Length == 0)
                return entity;

            Solid result = Solid.Join(cut);
            result.CopyAttributes(entity);
            if (entity is Mesh)
            {
                Mesh mesh = result.ConvertToMesh(0, 0, Mesh.natureType.Smooth, true);
                mesh.CopyAttributes(entity);
                return mesh;
            }
            return result;
        }

        /// <summary>
        /// The Brep of an advanced Brep: its shell's faces on their surfaces, bounded by their edge
        /// loops (the outer bound first), with the vertices and edges the faces share made once.
        /// A face whose surface can't be read is logged and left out.
        /// </summary>
        private Entity ConvertAdvancedBrep(IIfcAdvancedBrep advancedBrep)
        {
            var points = new Dictionary<int, (int, Point3D)>();
            var builder = new OrientedEdgeBuilder { reader = this, edgeCache = new Dictionary<int, (int, Brep.Edge)>(), pointCache = points };
            var faces = new List<Brep.Face>();
            foreach (IIfcFace face in advancedBrep.Outer.CfsFaces)
            {
                AnalyticSurf surface = face is IIfcFaceSurface faceSurface ? ConvertSurface(faceSurface.FaceSurface) : null;
                if (surface == null)
                {
                    log.AppendLine($"Face {face.ExpressType.ExpressName} {face.EntityLabel} without a readable surface");
                    continue;
                }
                Brep.Loop[] loops = face.Bounds.OrderBy(b => b is IIfcFaceOuterBound ? 0 : 1)
                    .Select(b => new Brep.Loop(((IIfcEdgeLoop)b.Bound).EdgeList.Select(builder.BuildOrientedEdge).ToArray(), (bool)b.Orientation))
                    .ToArray();
                faces.Add(new Brep.Face(surface, loops, (bool)((IIfcFaceSurface)face).SameSense));
            }
            return new Brep(ToIndexedArray(points), ToIndexedArray(builder.edgeCache), faces.ToArray());
        }

        /// <summary>
        /// Gives the entity the material of its element, named as the file names it, with the
        /// colour of the first styled item of the material's representations; an entity that has a
        /// material keeps it.
        /// </summary>
        private void ApplyMaterial(Entity entity, IIfcMaterialDefinitionRepresentation[] representations)
        {
            if (entity.MaterialName != null)
                return;
            foreach (IIfcMaterialDefinitionRepresentation definition in representations)
                foreach (IIfcRepresentation representation in definition.Representations)
                    foreach (IIfcRepresentationItem item in representation.Items)
                    {
                        if (!TryGetItemColor(item, out System.Drawing.Color color))
                            continue;
                        string name = (string)definition.RepresentedMaterial.Name;
                        if (!Materials.Contains(name))
                            Materials.Add(new Material(name, color));
                        entity.MaterialName = name;
                        return;
                    }
        }

        sealed partial class ClothoidCurve
        {
            /// <summary>Prepares the wire for drawing; the renderer is a plain stand-in that keeps no buffers, so there is none to fill.</summary>
            private void CompileWire(CompileParams data)
            {
            }

            /// <summary>Draws the wire: the regenerated vertices, one segment after the other.</summary>
            private void DrawWire(DrawParams data)
            {
                if (Vertices == null || Vertices.Length < 2)
                    return;
                var segments = new Point3D[(Vertices.Length - 1) * 2];
                for (int i = 0; i + 1 < Vertices.Length; i++)
                {
                    segments[2 * i] = Vertices[i];
                    segments[2 * i + 1] = Vertices[i + 1];
                }
                data.RenderContext.DrawLines(segments);
            }
        }
    }
}
