/*
 * Helper types for reading IFC geometry. They cover a clothoid's cosine phase term, a static slot
 * for a region-splitting function, and a converter that turns IFC oriented edges into Brep
 * oriented edges through shared edge and point caches. They also include a boolean-operation state
 * with deep copy, and a B-spline surface helper that expands knot multiplicities and builds
 * rational control-point rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xbim.Common;
using Xbim.Ifc4.Interfaces;

namespace devDept.Eyeshot.Translators
{
    public partial class ReadIFC : ReadFileAsync {
        sealed partial class ClothoidCurve : PlanarEntity, ICurve, ICloneable
        {
			/// <summary>
			/// The sign of the scale flips the phase direction, and a zero scale gives cos(0) = 1.
			/// For q = 1 and a positive scale the result is cos(π/2) = 0.
			/// </summary>
			private double ComputeCosinePhase(double q) {
				return Math.Cos(Math.PI * Math.Sign(GetScale()) * q * q / 2.0);
			}
        }
        [Serializable] sealed class LambdaCache
        {
            public static Func<Region, (Region, double[])> splitRegionFunc;
            public static readonly LambdaCache Instance = new LambdaCache();
        }
        sealed class OrientedEdgeBuilder
        {
            public ReadIFC reader;
            /// <summary>
            /// These caches and the counter are handed to GetOrAddEdge on every call, so edges and
            /// points are shared across all edges converted by one builder.
            /// </summary>
            public Dictionary<int, (int, Brep.Edge)> edgeCache;
            public int edgeCounter;
            public Dictionary<int, (int, Point3D)> pointCache;
            public Func<IIfcOrientedEdge, Brep.OrientedEdge> orientedEdgeConverter;
            internal Brep.OrientedEdge BuildOrientedEdge(IIfcOrientedEdge x)
            {
                // The counter is passed by ref so each new edge's increment carries over to later
                // calls.
                return new(reader.GetOrAddEdge(x.EdgeElement, edgeCache, ref edgeCounter,
                    pointCache).Item1, (bool)x.Orientation);
            }
        }
        sealed class BooleanContext
        {
            public Region region;
            public Vector3D direction;
            public List<ICurve> curves = new();
            public bool isClosed;
            /// <summary>
            /// Copies region and direction only when they are non-null, and clones each curve, so
            /// the copy shares no geometry with the original.
            /// </summary>
            public object Clone2()
            {
                return new BooleanContext 
                {
                    region = (Region)region?.Clone(),
                    direction = (Vector3D)direction?.Clone(), 
                    curves = curves.Select(x => (ICurve)x.Clone()).ToList(),
                    isClosed = isClosed
                };
            }
        }
        sealed class BSplineSurfaceBuilder
        {
            public IIfcBSplineSurfaceWithKnots surface;
            internal IEnumerable<double> RepeatUKnots(double x, int index)
            {
                // Each knot value is repeated by its multiplicity; knot 0 with multiplicity 4
                // yields 0, 0, 0, 0.
                return Enumerable.Repeat(x, (int)(long)surface.UMultiplicities[index]);
            }
            internal IEnumerable<double> RepeatVKnots(double x, int index)
            {
                return Enumerable.Repeat(x, (int)(long)surface.VMultiplicities[index]);
            }
            internal Point4D[] BuildControlPoints(IItemSet<IIfcCartesianPoint> x,
                int v)
            {
                RationalPointBuilder builder = new RationalPointBuilder();
                builder.surfaceBuilder = this;
                // The row index v tells the point builder which row of weights to pair with these
                // points.
                builder.weightIndex = v;
                return x.Select<IIfcCartesianPoint, Point4D>(builder.ToPoint4D).ToArray();
            }
        }
    }
}
