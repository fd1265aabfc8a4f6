/*
 * Builds boundary-representation solids from explicit topology: boxes, cylinders, cones (solid,
 * frustum, hollow and offset), spheres and tori, plus internal entry points for extruding and
 * revolving profiles. Each primitive fills a vertex array, an edge array whose edges name their
 * start and end vertices by index, oriented-edge arrays that name edges by index with a direction
 * flag, loops built from those, and faces that pair a surface with a loop and a sense flag;
 * everything is then handed to the Brep constructor with a tolerance. Every method here that takes
 * a tolerance replaces exactly zero with 1e-3. The Extrude overloads all funnel into one method
 * that builds side topology per contour and then adds planar caps, while the Revolve overloads
 * funnel into CreateRevolved, the Region overload first reorienting the profile.
 */
using devDept.Eyeshot.Translators;
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Drawing;
using System.Linq;
using System.Security.Cryptography;
using devDept.Geometry;
using Color = System.Drawing.Color;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep : Entity, IFace, ICloneable, ISelectableSubItems, IFaceSelectable
    {
        /// <summary>
        /// Builds an axis-aligned box with one corner at the origin, filling
        /// [0,width]×[0,depth]×[0,height], from 8 vertices, 12 edges and 6 single-loop faces.
        /// </summary>
        public static Brep CreateBox(double width, double depth, double height, double tolerance = 0)
        {
            // Only an exact zero picks the default; any other value, negative included, is passed
            // through unchanged.
            if (tolerance == 0)
                tolerance = 1e-3;

            // Any dimension below Utility.Epsilon, negative ones included, is rejected before any
            // topology is built.
            if (width < Utility.Epsilon || depth < Utility.Epsilon || height < Utility.Epsilon)
                throw new EyeshotException(StringTable.GetString(-1373349368));

            #region Vertices

            // Indices 0–3 form the bottom ring at z=0, running counterclockwise seen from +Z
            // starting at the origin; index i+4 sits directly above index i.
            Point3D[] vertices = new Vertex[]
            {
                new Vertex(0, 0, 0),
                new Vertex(width, 0, 0),
                new Vertex(width, depth, 0),
                new Vertex(0, depth, 0),
                new Vertex(0, 0, height),
                new Vertex(width, 0, height),
                new Vertex(width, depth, height),
                new Vertex(0, depth, height)
            };

            #endregion

            #region Edges

            // Edges 0–3 follow the bottom ring, 4–7 are the verticals (0→4, 3→7, 2→6, 1→5) and
            // 8–11 follow the top ring; each Line runs from its first vertex index to its second.
            Edge[] edges = new Edge[]
            {
                new Edge(new Line(0, 0, 0, width, 0, 0),0,1),
                new Edge(new Line(width, 0, 0, width, depth, 0),1,2),
                new Edge(new Line(width, depth, 0, 0, depth, 0),2,3),
                new Edge(new Line(0, depth, 0, 0, 0, 0),3,0),

                new Edge(new Line(0, 0, 0, 0, 0, height),0,4),
                new Edge(new Line(0, depth, 0, 0, depth, height),3,7),
                new Edge(new Line(width, depth, 0, width, depth, height),2,6),
                new Edge(new Line(width, 0, 0, width, 0, height),1,5),

                new Edge(new Line(0, 0, height, width, 0, height),4,5),
                new Edge(new Line(width, 0, height, width, depth, height),5,6),
                new Edge(new Line(width, depth, height, 0, depth, height),6,7),
                new Edge(new Line(0, depth, height, 0, 0, height),7,4)
            };

            #endregion

            #region Faces

            #region OrientedEdges

            // Each array chains into a closed cycle when true is read as the edge's own direction
            // and false as reversed; e.g. the first (bottom) gives 1→0→3→2→1 and the third (top)
            // gives 6→7→4→5→6.
            OrientedEdge[] orientedEdges1 = new OrientedEdge[]
            {
                new OrientedEdge(0,false),
                new OrientedEdge(3,false),
                new OrientedEdge(2,false),
                new OrientedEdge(1,false)
            },

            orientedEdges2 = new OrientedEdge[]
            {
                new OrientedEdge(2,true),
                new OrientedEdge(5,true),
                new OrientedEdge(10,false),
                new OrientedEdge(6,false)
            },

            orientedEdges3 = new OrientedEdge[]
            {
                new OrientedEdge(10,true),
                new OrientedEdge(11,true),
                new OrientedEdge(8,true),
                new OrientedEdge(9,true)
            },

            orientedEdges4 = new OrientedEdge[]
            {
                new OrientedEdge(3,true),
                new OrientedEdge(4,true),
                new OrientedEdge(11,false),
                new OrientedEdge(5,false)
            },

            orientedEdges5 = new OrientedEdge[]
            {
                new OrientedEdge(9,false),
                new OrientedEdge(7,false),
                new OrientedEdge(1,true),
                new OrientedEdge(6,true)
            },

            orientedEdges6 = new OrientedEdge[]
            {
                new OrientedEdge(0,true),
                new OrientedEdge(7,true),
                new OrientedEdge(8,false),
                new OrientedEdge(4,false)
            };

            #endregion

            // The surfaces lie on z=0, y=0, x=width, y=depth, x=0 and z=height in that order, each
            // anchored at a vertex on its plane.
            PlanarSurf surface1 = new PlanarSurf(vertices[3], Vector3D.AxisZ, Vector3D.AxisX, 5),
                       surface2 = new PlanarSurf(vertices[0], Vector3D.AxisY, Vector3D.AxisX, 0),
                       surface3 = new PlanarSurf(vertices[1], Vector3D.AxisX, Vector3D.AxisY, 2),
                       surface4 = new PlanarSurf(vertices[2], Vector3D.AxisY, Vector3D.AxisX, 1),
                       surface5 = new PlanarSurf(vertices[3], Vector3D.AxisX, Vector3D.AxisY, 3),
                       surface6 = new PlanarSurf(vertices[4], Vector3D.AxisZ, Vector3D.AxisX, 4);

            // Faces are y=0, y=depth, x=width, x=0, top, bottom; the flag is true exactly for the
            // three far planes, whose +axis normal points out of the box, and false for the three
            // zero planes, whose +axis normal points into it.
            Face[] faces = new Face[]
            {
                new Face(surface2,new Loop(orientedEdges6),false),
                new Face(surface4,new Loop(orientedEdges2),true),
                new Face(surface3,new Loop(orientedEdges5),true),
                new Face(surface5,new Loop(orientedEdges4),false),
                new Face(surface6,new Loop(orientedEdges3),true),
                new Face(surface1,new Loop(orientedEdges1),false)
            };

            #endregion

            return new Brep(vertices, edges, faces, null, tolerance);
        }

        /// <summary>
        /// Builds a cylinder on +Z with its base circle centred on the origin, using a single seam
        /// line at x=radius, y=0.
        /// </summary>
        public static Brep CreateCylinder(double radius, double height, double tolerance = 0)
        {
            if (tolerance == 0)
                tolerance = 1e-3;

            // Vertex 0 is the seam point on the base and vertex 1 the seam point on the top.
            Point3D[] vertices = new Point3D[]
            {
                new Vertex(radius, 0, 0),
                new Vertex(radius, 0, height)
            };

            // Edges are base circle, top circle and seam; faces are base, side and top.
            Edge[] edges = new Edge[3];
            Face[] faces = new Face[3];

            Circle circle = new Circle(Plane.XY, radius);
            // A closed edge: it starts and ends at vertex 0.
            edges[0] = new Edge(circle, 0, 0);

            // A new Circle is built because edge 0 keeps the first instance; this one is lifted to
            // z=height and closes on vertex 1.
            circle = new Circle(Plane.XY, radius);
            circle.Translate(0, 0, height);
            edges[1] = new Edge(circle, 1, 1);

            // The line gets cloned points rather than the vertex objects themselves.
            Line line = new Line((Point3D)vertices[0].Clone(), (Point3D)vertices[1].Clone());
            edges[2] = new Edge(line, 0, 1);

            // The caps each use one circle; the side loop goes along the base circle, up the seam,
            // back along the top circle and down the seam, so the seam bounds the side face twice
            // in opposite directions.
            OrientedEdge[] or1 = new OrientedEdge[] { new OrientedEdge(0, false) },
                           or3 = new OrientedEdge[] { new OrientedEdge(1, true) },

                           or2 = new OrientedEdge[]
                           {
                                    new OrientedEdge(0, true),
                                    new OrientedEdge(2, true),
                                    new OrientedEdge(1, false),
                                    new OrientedEdge(2, false)
                           };


            // As in the box, the base face gets false and the top true, matching that a +Z normal
            // points into the solid at the base and out of it at the top.
            PlanarSurf surface1 = new PlanarSurf(vertices[1], Vector3D.AxisZ, Vector3D.AxisX, 0),
                       surface3 = new PlanarSurf(vertices[0], Vector3D.AxisZ, Vector3D.AxisX, 2);

            CylindricalSurf surface2 = new CylindricalSurf(Point3D.Origin, Vector3D.AxisZ, Vector3D.AxisX, radius, 1);

            faces[0] = new Face(surface3, new Loop(or1), false);
            faces[1] = new Face(surface2, new Loop(or2), true);
            faces[2] = new Face(surface1, new Loop(or3), true);

            return new Brep(vertices, edges, faces, null, tolerance);
        }

        /// <summary>
        /// Pointed cone: delegates with a top radius of zero and the default tolerance.
        /// </summary>
        public static Brep CreateCone(double baseRadius, double height)
        {
            return CreateCone(baseRadius, 0, height);
        }

        /// <summary>
        /// Builds a frustum when topRadius is above zero, otherwise a cone closing to an apex on
        /// the Z axis.
        /// </summary>
        public static Brep CreateCone(double baseRadius, double topRadius, double height, double tolerance = 0)
        {
            if (tolerance == 0)
                tolerance = 1e-3;

            if (baseRadius < Utility.Epsilon || height < Utility.Epsilon)
                throw new EyeshotException(StringTable.GetString(-1373349368));

            // Equal radii (within 1e-12) would give a zero cone angle, so a cylinder is built
            // instead; e.g. 5 and 5 return CreateCylinder(5, height, tolerance).
            if (Math.Abs(baseRadius - topRadius) < 1e-12)
                return Brep.CreateCylinder(baseRadius, height, tolerance);

            #region Vertices

            // When topRadius is zero, vertex 1 is the apex (0,0,height).
            Point3D[] vertices = new Point3D[]
            {
                new Vertex(baseRadius, 0, 0),
                new Vertex(topRadius, 0, height)
            };
            #endregion

            // Placeholders only; each branch below replaces both arrays with correctly sized ones.
            Edge[] edges = new Edge[0];
            Face[] faces = new Face[0];

            // The seam line and base circle are shared by both branches, as is the base loop using
            // edge 0 reversed.
            Line line = new Line((Point3D)vertices[0].Clone(), (Point3D)vertices[1].Clone());

            Circle circle = new Circle(Plane.XY, baseRadius);

            OrientedEdge[] or1 = new OrientedEdge[] { new OrientedEdge(0, false) };

            #region Cylindrical cone
            // Example: base 2, top 1, height 1 gives atan(1)=π/4 and angle −π/4; a narrowing cone
            // gets a negative angle and a widening one a positive angle. The height check above
            // rules out division by zero.
            double angle = -Math.Atan((baseRadius - topRadius) / height);

            ConicalSurf surface1 = new ConicalSurf(Point3D.Origin, Vector3D.AxisZ, Vector3D.AxisX, baseRadius, angle);

            PlanarSurf surface2 = new PlanarSurf(Point3D.Origin, Vector3D.AxisZ, Vector3D.AxisX, 1);
            #endregion

            // Any topRadius not above zero, negative values included, takes the apex branch.
            if (topRadius > 0)
            {
                #region Cone

                edges = new Edge[3];
                faces = new Face[3];

                edges[0] = new Edge(circle, 0, 0);

                // The variable is reused only after edge 0 has captured the base circle.
                circle = new Circle(Plane.XY, topRadius);
                circle.Translate(0, 0, height);

                edges[1] = new Edge(circle, 1, 1);
                edges[2] = new Edge(line, 0, 1);

                // Same side-loop pattern as the cylinder: base forward, seam up, top backward,
                // seam down.
                OrientedEdge[] or3 = new OrientedEdge[] { new OrientedEdge(1, true) },

                                or2 = new OrientedEdge[]
                                   {
                                        new OrientedEdge(0, true),
                                        new OrientedEdge(2, true),
                                        new OrientedEdge(1, false),
                                        new OrientedEdge(2, false)
                                   };

                PlanarSurf surface3 = new PlanarSurf(new Point3D(0, 0, height), Vector3D.AxisZ, Vector3D.AxisX, 2);

                faces[0] = new Face(surface2, new Loop(or1), false);
                faces[1] = new Face(surface1, new Loop(or2), true);
                faces[2] = new Face(surface3, new Loop(or3), true);

                #endregion
            }
            else
            {
                #region Cone point

                // Only the base circle and the seam exist; the apex is vertex 1, the seam's end.
                edges = new Edge[2];
                faces = new Face[2];

                edges[0] = new Edge(circle, 0, 0);
                edges[1] = new Edge(line, 0, 1);

                // Traced: seam reversed (apex to vertex 0), base circle (vertex 0 back to 0), seam
                // forward (back to the apex), closing the side face with the apex as a collapsed
                // boundary.
                OrientedEdge[] or2 = new OrientedEdge[]
                {
                        new OrientedEdge(1, false),
                        new OrientedEdge(0, true),
                        new OrientedEdge(1, true)
                };

                faces[0] = new Face(surface2, new Loop(or1), false);
                faces[1] = new Face(surface1, new Loop(or2), true);

                #endregion
            }

            return new Brep(vertices, edges, faces, null, tolerance);
        }

        /// <summary>
        /// Builds a cone or frustum that may be hollow and whose top may be shifted by distance
        /// along X, making it oblique.
        /// </summary>
        public static Brep CreateCone(double baseRadius, double baseInnerRadius, double topRadius, double topInnerRadius, double height, double distance = 0, double tolerance = 0)
        {
            if (tolerance == 0)
                tolerance = 1e-3;

            if (baseRadius < Utility.Epsilon || height < Utility.Epsilon)
                throw new EyeshotException(StringTable.GetString(-1373349368));

            // The wall thickness at the base; it equals baseRadius exactly when baseInnerRadius is
            // zero, which later selects the solid paths.
            double radiusDifference = baseRadius - baseInnerRadius;

            // Throws when an inner radius exceeds its outer one, when there is a top and only one
            // end is hollow, or when the base wall is thinner than Epsilon; e.g. base 5, inner 2,
            // top 3, top inner 0 throws because only the base is hollow.
            if ((topRadius < topInnerRadius) || (baseRadius < baseInnerRadius) || ((topRadius != 0) && (baseInnerRadius == 0) != (topInnerRadius == 0)) || (radiusDifference < Utility.Epsilon))
                throw new EyeshotException(StringTable.GetString(-1373348879));

            // A nonzero top is built as a ruled solid between two planar sections; otherwise the
            // cone is lofted to an apex.
            if (topRadius > 0)
            {
                Circle baseCircleExt = new Circle(Plane.XY, baseRadius);
                Circle topCircleExt = new Circle(Plane.XY, topRadius);
                // Shifting only the top by distance tilts the axis from the origin to (distance,
                // 0, height).
                topCircleExt.Translate(distance, 0, height);

                Surface toConvertExt;
                Surface toConvertInt;


                // A nonzero base inner radius means annular sections; the check above then
                // guarantees a nonzero top inner radius as well.
                if (radiusDifference != baseRadius)
                {
                    Circle baseCircleInt = new Circle(Plane.XY, baseInnerRadius);
                    Circle topCircleInt = new Circle(Plane.XY, topInnerRadius);
                    topCircleInt.Translate(distance, 0, height);

                    // toConvertExt holds the base section and toConvertInt the top section, each a
                    // ring bounded by an outer and an inner circle.
                    toConvertExt = new Region(new List<ICurve>() { baseCircleExt, baseCircleInt }).ConvertToSurface();
                    toConvertInt = new Region(new List<ICurve>() { topCircleExt, topCircleInt }).ConvertToSurface();
                }
                else
                {
                    toConvertExt = new Region(baseCircleExt).ConvertToSurface();
                    toConvertInt = new Region(topCircleExt).ConvertToSurface();
                }

                // The ruled solid joins the base section to the top section, taking its sides and
                // caps from them.
                return Brep.Ruled(toConvertExt, toConvertInt, tolerance);
            }
            else
            {
                Circle circleExt = new Circle(Plane.XY, baseRadius);
                Point3D apex = new Point3D(distance, 0, height);

                // Solid pointed cone: the loft runs from the base circle to the apex point with no
                // inner sections.
                if (radiusDifference == baseRadius)
                {
                    BuildLoftTopology(
                        new Circle[] { circleExt },
                        new ICurve[0][],
                        new Point[] { new Point(apex) },
                        new ICurve[0][],
                        out Point3D[] v,
                        out List<Edge> edgs,
                        out List<Face> fs,
                        out Loop[] lo_ext,
                        out Loop[] ploTrash,
                        new Dictionary<int, int>());

                    // The loft gives only the lateral topology, so the base cap is added here from
                    // a planar surface over the circle, bounded by the loft's exterior loops.
                    AnalyticSurf as1 = new Region(circleExt).ConvertToSurface().ConvertToPlanarSurf();

                    fs.Add(new Face(as1, lo_ext, false));

                    return new Brep(v, edgs.ToArray(), fs.ToArray(), null, tolerance);
                }
                else
                {
                    // Reversed so it runs opposite the outer circle and acts as a hole in the
                    // sections and the cap.
                    Circle circleInt = new Circle(Plane.XY, baseInnerRadius);
                    circleInt.Reverse();

                    // Unit direction from the base centre to the apex; the inner apex is the apex
                    // pulled back along it by the wall thickness, e.g. distance 0, height 10, base
                    // 5, inner 3 gives (0,0,8).
                    Vector3D normal = new Vector3D(circleExt.Center, apex);
                    normal.Normalize();
                    Point3D innerApex = new Point3D(distance - normal.X * radiusDifference, 0, height - normal.Z * radiusDifference);

                    // The loft carries an outer path (circle to apex) and an inner path (reversed
                    // circle to inner apex), forming the hollow wall.
                    BuildLoftTopology(
                        new Circle[] { circleExt },
                        new ICurve[][] { new ICurve[] { circleInt } },
                        new Point[] { new Point(apex) },
                        new ICurve[][] { new ICurve[] { new Point(innerApex) } },
                        out Point3D[] v,
                        out List<Edge> edgs,
                        out List<Face> fs,
                        out Loop[] lo_ext,
                        out Loop[] lo_int,
                        new Dictionary<int, int>());

                    // The base cap is a ring bounded by the outer and reversed inner circles.
                    AnalyticSurf as1 = new Region(new List<ICurve>() { circleExt, circleInt }).ConvertToSurface().ConvertToPlanarSurf();

                    fs.Add(new Face(as1, lo_ext, false));

                    return new Brep(v, edgs.ToArray(), fs.ToArray(), null, tolerance);
                }
            }
        }

        /// <summary>
        /// Builds a sphere centred on the origin from one face whose boundary is a single meridian
        /// seam between the two poles.
        /// </summary>
        public static Brep CreateSphere(double radius, double tolerance = 0)
        {
            if (tolerance == 0)
                tolerance = 1e-3;

            if (radius < Utility.Epsilon)
                throw new EyeshotException(StringTable.GetString(-1373349368));

            Point3D[] vertices = new Point3D[]
            {
                new Vertex(0, 0, -radius), new Vertex(0, 0, radius)
            };

            Edge[] edges = new Edge[1];

            Face[] faces = new Face[1];

            // The arc lies in the XZ plane; angle 3π/2 gives (0,0,−radius) (vertex 0), 2π gives
            // (radius,0,0) and 5π/2 gives (0,0,radius) (vertex 1), so it is the half meridian
            // through +X.
            Arc arc = new Arc(new Plane(Point3D.Origin, Vector3D.AxisX, Vector3D.AxisZ), Point3D.Origin, radius, 3 * Math.PI / 2, 5 * Math.PI / 2);

            edges[0] = new Edge(arc, 0, 1);

            // The loop goes up the seam and back down, so the seam bounds the face on both sides.
            OrientedEdge[] orient = new OrientedEdge[]
            {
                new OrientedEdge(0,true),
                new OrientedEdge(0,false)
            };

            SphericalSurf surface = new SphericalSurf(Point3D.Origin, Vector3D.AxisZ, Vector3D.AxisX, radius);

            faces[0] = new Face(surface, new Loop(orient), true);
            // The offset is −πr/2, a quarter of the great-circle length; e.g. radius 2 gives −π.
            faces[0].TextureOffsetV = (float)(-radius / 2 * Math.PI);
            return new Brep(vertices, edges, faces, null, tolerance);
        }

        /// <summary>
        /// Builds a torus about Z from one face cut open along two closed seams that cross at the
        /// single vertex.
        /// </summary>
        public static Brep CreateTorus(double majorRadius, double minorRadius, double tolerance = 0)
        {
            if (tolerance == 0)
                tolerance = 1e-3;

            if (majorRadius < Utility.Epsilon || minorRadius < Utility.Epsilon)
                throw new EyeshotException(StringTable.GetString(-1373349368));

            // Example: major 10, minor 2 gives the vertex (12,0,0), the outermost point of the
            // tube in the XZ plane.
            Point3D[] vertices = new Point3D[] { new Vertex(majorRadius + minorRadius, 0, 0) };

            Edge[] edges = new Edge[2];

            Face[] faces = new Face[1];

            Circle circle = new Circle(Plane.XY, majorRadius + minorRadius);

            edges[0] = new Edge(circle, 0, 0);

            // The meridian circle lies in the XZ plane centred at (majorRadius,0,0); with
            // minorRadius it also passes through vertex 0.
            circle = new Circle(new Plane(Point3D.Origin, Vector3D.AxisX, Vector3D.AxisZ), new Point3D(majorRadius, 0, 0), minorRadius);

            edges[1] = new Edge(circle, 0, 0);

            // Equator forward, meridian forward, equator back, meridian back: the boundary of the
            // periodic face once both seams are cut.
            OrientedEdge[] orient = new OrientedEdge[]
            {
                new OrientedEdge(0,true),
                new OrientedEdge(1,true),
                new OrientedEdge(0,false),
                new OrientedEdge(1,false)
            };

            ToroidalSurf surface = new ToroidalSurf(Point3D.Origin, Vector3D.AxisZ, Vector3D.AxisX, majorRadius, minorRadius);


            faces[0] = new Face(surface, new Loop(orient), true);

            return new Brep(vertices, edges, faces, null, tolerance);
        }

        /// <summary>
        /// Splits the region into contour and holes and always passes true for capping, together
        /// with a copy of the region's plane, so no planarity test is needed later.
        /// </summary>
        internal static Brep Extrude(Region rg, Vector3D trans, bool solidCapOption, bool autocapOption, double towe)
        {
            rg.GetContourAndHoles(out var contour, out var holes);
            return Extrude(contour, holes, trans, solidCapOption, true, (Plane)rg.Plane.Clone(), towe);
        }

        /// <summary>
        /// Passes no plane, so the main overload derives one from the contour if it caps.
        /// </summary>
        internal static Brep Extrude(ICurve crvToSweep, IList<ICurve> holes, Vector3D trans, bool solidCapOption, bool autocapOption, double towe)
        {
            return Extrude(crvToSweep, holes, trans, solidCapOption, autocapOption, null, towe);
        }

        /// <summary>
        /// Sweeps the outer contour and each hole along trans, collects their side topology, and
        /// optionally closes both ends with planar caps.
        /// </summary>
        internal static Brep Extrude(ICurve crvToSweep, IList<ICurve> holes, Vector3D trans, bool solidCapOption, bool autocapOption, Plane pl, double towe)
        {
            if (towe == 0)
                towe = 1e-3;

            // Contours are cloned so building topology does not touch the caller's curves; index 0
            // is the outer contour and holes follow in order.
            List<ICurve> contours = new List<ICurve>() { (ICurve)crvToSweep.Clone() };

            if (holes != null)
            {
                for (int i = 0; i < holes.Count; i++)
                {
                    Entity hc = (Entity)holes[i].Clone();
                    contours.Add((ICurve)hc);
                }
            }

            //Estimation of the number of faces composing the solid
            int estimatedFaces = contours[0].GetIndividualCurves().Length + (autocapOption == false ? 1 : 0);

            //Create the lists of elements composing the geometry
            List<Point3D> vertices = new List<Point3D>(estimatedFaces * 2);
            // For a four-line rectangle with capping, estimatedFaces is 4, giving starting
            // capacities of 8 vertices, 12 edges and 4 faces; the lists grow past these if needed.
            List<Edge> edges = new List<Edge>(estimatedFaces * 3);
            List<Face> faces = new List<Face>(estimatedFaces);
            // One exterior and one interior loop per contour, stored at that contour's index and
            // later used by the caps.
            Loop[] extLoops = new Loop[contours.Count];
            Loop[] intLoops = new Loop[contours.Count];

            for (int ic = 0; ic < contours.Count; ic++)
            {
                // The counts are read before the AddRange calls, so each call sees how many
                // vertices and edges precede its own contour.
                BuildExtrusionTopology(contours[ic], trans, vertices.Count, edges.Count, solidCapOption, out Point3D[] v, out Edge[] es, out Face[] fs, out extLoops[ic], out intLoops[ic]);
                vertices.AddRange(v);
                edges.AddRange(es);
                faces.AddRange(fs);
            }

            if (autocapOption)
            {
                // The planarity tolerance scales with the profile's size; e.g. a bounding-box
                // diagonal of 100 with towe 1e-3 gives 0.1.
                double tol = Surface.BoundingBoxOf(new ICurve[] { (ICurve)crvToSweep }).Diagonal * towe;

                // A plane is looked up only when none was supplied.
                if (pl == null)
                    crvToSweep.IsPlanar(tol, out pl);

                // The bottom cap is anchored at the first vertex and the top cap at that point
                // moved by trans, both sharing the plane's axes.
                Point3D pt1 = (Point3D)vertices[0].Clone();
                pt1.TransformBy(new Translation(trans));

                PlanarSurf as1 = new PlanarSurf((Point3D)vertices[0].Clone(), (Vector3D)pl.AxisZ.Clone(), (Vector3D)pl.AxisX.Clone(), faces.Count),
                            as2 = new PlanarSurf(pt1, (Vector3D)pl.AxisZ.Clone(), (Vector3D)pl.AxisX.Clone(), faces.Count + 1);

                AddPlanarCapFaces(faces, as1, as2, extLoops, intLoops, solidCapOption);
            }

            return new Brep(vertices.ToArray(), edges.ToArray(), faces.ToArray(), null, towe);
        }

        /// <summary>
        /// The interval's Low becomes the start angle and its Length the sweep.
        /// </summary>
        internal static Brep Revolve(Region rg, devDept.Geometry.Interval theta, Vector3D axis, Point3D centre, double towe)
        {
            return Revolve(rg, theta.Low, theta.Length, axis, centre, towe);
        }

        internal static Brep Revolve(ICurve crvToRevolve, IList<ICurve> holes, devDept.Geometry.Interval theta, Vector3D axis, Point3D centre, bool solidCapOption, double towe)
        {
            return Revolve(crvToRevolve, holes, theta.Low, theta.Length, axis, centre, solidCapOption, towe);
        }

        /// <summary>
        /// Revolves a region after making its profile orientation agree with the effective turning
        /// direction.
        /// </summary>
        internal static Brep Revolve(Region rg, double startAngle, double sweepAngle, Vector3D axis, Point3D centre, double towe)
        {
            if (towe == 0)
                towe = 1e-3;

            rg.GetContourAndHoles(out ICurve crvToRev, out IList<ICurve> holes);

            Vector3D effectiveAxis = (Vector3D)axis.Clone();

            // Only this copy is negated, for the reversal test; the original axis and the negative
            // sweep still go to CreateRevolved.
            if (sweepAngle < 0)
                effectiveAxis.Negate();

            //ProfileNeedsReversal has to be called before modifying sense of rg's contour
            bool invert = Utility.ProfileNeedsReversal(rg.ContourList[0], rg.Plane.AxisZ, effectiveAxis, centre);

            // The plane the outer contour runs counterclockwise about (a clockwise one: the plane
            // turned over), as the caps take it and ProfileNeedsReversal answers for.
            Plane pl = rg.CounterclockwisePlane();

            // Reversing the contour, every hole and the plane together keeps the holes running
            // opposite the contour and the plane matching the new contour sense.
            if (invert)
            {
                crvToRev.Reverse();

                // A null hole list is allowed and skipped.
                for (int i = 0; holes != null && i < holes.Count; i++)
                    holes[i].Reverse();

                pl.Flip();
            }

            // Region revolves always request solid caps and pass the prepared plane.
            return CreateRevolved(
                crvToRev,
                holes, startAngle, sweepAngle, axis, centre, true, pl, towe);
        }

        /// <summary>
        /// Curve-based revolve: no orientation adjustment, and no plane is supplied.
        /// </summary>
        internal static Brep Revolve(ICurve crvToRev, IList<ICurve> holes, double startAngle, double sweepAngle, Vector3D axis, Point3D centre, bool solidCapOption, double towe)
        {
            return CreateRevolved(crvToRev, holes, startAngle, sweepAngle, axis, centre, solidCapOption, null, towe);
        }
    }
}
