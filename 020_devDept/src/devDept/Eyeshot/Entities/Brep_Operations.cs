using System.Linq;
using devDept.Geometry;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep
    {
        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="reg">The reference <see cref="Region"/> for the operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemove(Region reg, double amount)
        {
            // The tool is a straight extrusion without draft, built with this solid's
            // RebuildTolerance.
            var amnt = reg.ExtrudeAsBrep(amount, 0d, RebuildTolerance);
            // Difference returns null on failure. In that case nothing is assigned and false is
            // returned.
            var res = Difference(this, amnt);
            if (res != null)
            {
                // Only the first resulting solid is adopted, so if the cut splits the body the
                // other pieces are dropped. AssignTopology replaces this solid's arrays in place.
                AssignTopology(res[0]._vertices, res[0].edgeStore, res[0].baseFaces, res[0].innerFaces);
                // Marks the entity for regeneration so the new topology is tessellated and
                // compiled before drawing.
                RegenMode = regenType.RegenAndCompile;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="reg">The reference <see cref="Region"/> for the operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemove(Region reg, Interval amount)
        {
            // The interval supplies both ends of the extrusion instead of a single depth.
            var amnt = reg.ExtrudeAsBrep(amount, 0d, RebuildTolerance);
            var res = Difference(this, amnt);
            if (res != null)
            {
                // The same adoption rule applies: only res[0] is kept and the other results are
                // dropped.
                AssignTopology(res[0]._vertices, res[0].edgeStore, res[0].baseFaces, res[0].innerFaces);
                RegenMode = regenType.RegenAndCompile;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="reg">The reference <see cref="Region"/> for the operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="angleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemove(Region reg, double amount, double angleInRadians)
        {
            // The depth is passed as the region plane's Z axis scaled by amount, so a negative
            // amount extrudes to the opposite side. The angle tapers the tool.
            var amnt = reg.ExtrudeAsBrep(reg.Plane.AxisZ * amount, angleInRadians, RebuildTolerance);
            var res = Difference(this, amnt);
            if (res != null)
            {
                // Only the first result replaces this solid's topology.
                AssignTopology(res[0]._vertices, res[0].edgeStore, res[0].baseFaces, res[0].innerFaces);
                RegenMode = regenType.RegenAndCompile;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="sketch">The reference <see cref="Sketch"/> for the operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemove(Sketch sketch, double amount)
        {
            // Each region of the sketch is extruded on its own, and the pieces are merged into one
            // tool so a single Difference cuts them all.
            var amnt = MergeSolids(sketch.ConvertToRegions(true).Select(r => r.ExtrudeAsBrep(amount, 0d, RebuildTolerance)).ToArray(), RebuildTolerance, false);
            var res = Difference(this, amnt);
            if (res != null)
            {
                // Only the first result of the cut is adopted.
                AssignTopology(res[0]._vertices, res[0].edgeStore, res[0].baseFaces, res[0].innerFaces);
                RegenMode = regenType.RegenAndCompile;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="sketch">The reference <see cref="Sketch"/> for the operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemove(Sketch sketch, Interval amount)
        {
            // Every region uses the same interval, and the merged tool is cut in one boolean.
            var amnt = MergeSolids(sketch.ConvertToRegions(true).Select(r => r.ExtrudeAsBrep(amount, 0d, RebuildTolerance)).ToArray(), RebuildTolerance, false);
            var res = Difference(this, amnt);
            if (res != null)
            {
                // Only the first result of the cut is adopted.
                AssignTopology(res[0]._vertices, res[0].edgeStore, res[0].baseFaces, res[0].innerFaces);
                RegenMode = regenType.RegenAndCompile;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="sketch">The reference <see cref="Sketch"/> for the operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="angleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemove(Sketch sketch, double amount, double angleInRadians)
        {
            // Every region gets the same depth and draft before merging.
            var amnt = MergeSolids(sketch.ConvertToRegions(true).Select(r => r.ExtrudeAsBrep(amount, angleInRadians, RebuildTolerance)).ToArray(), RebuildTolerance, false);
            var res = Difference(this, amnt);
            if (res != null)
            {
                // Only the first result of the cut is adopted.
                AssignTopology(res[0]._vertices, res[0].edgeStore, res[0].baseFaces, res[0].innerFaces);
                RegenMode = regenType.RegenAndCompile;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns the smallest and largest DistanceTo from plane over the corners of this solid's
        /// bounding box. For corners at distances −5 to 20, near is −5 and far is 20.
        /// </summary>
        internal void GetPlaneExtents(Plane plane, out double near, out double far)
        {
            double distance;
            Point3D locMin, locMax;

            // The cached box is reused only when both corners hold real values and no regeneration
            // is pending.
            if (localMin != Point3D.MaxValue && localMin != Point3D.MinValue && localMax != Point3D.MaxValue && localMax != Point3D.MinValue
                && localMin != null && localMax != null && RegenMode is regenType.None)
            {
                locMin = BoxMin;
                locMax = BoxMax;
            }
            else
            {
                // Otherwise the solid is rebuilt first, so calling this method can regenerate the
                // entity as a side effect.
                Rebuild(0d, true);
                GetBoundingBox(out locMin, out locMax, true);
            }

            var pts = Utility.GetBoundingBoxCorners(locMin, locMax);

            // Seeded with opposite extremes so the first corner sets both values.
            near = double.MaxValue;
            far = double.MinValue;

            foreach (var pt in pts)
            {
                distance = plane.DistanceTo(pt);

                if (distance > far)
                    far = distance;

                if (distance < near)
                    near = distance;
            }
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="reg">The reference <see cref="Region"/> for the operation.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemoveThrough(Region reg, double angleInRadians)
        {
            // The tool spans the whole solid as seen from the region plane, padded by Epsilon
            // times the span so its end faces fall outside the body rather than on it. With near
            // −5 and far 20, the interval runs from −5 − 25 × Epsilon to 20 + 25 × Epsilon.
            GetPlaneExtents(reg.Plane, out double near, out double far);
            double offset = Utility.Epsilon * (far - near);

            Brep amnt;
            var interv = new Interval(near - offset, far + offset);
            amnt = reg.ExtrudeAsBrep(interv, angleInRadians, RebuildTolerance);

            // The padded, drafted tool is cut from this solid.
            var res = Difference(this, amnt);
            if (res != null)
            {
                // Only the first result of the cut is adopted.
                AssignTopology(res[0]._vertices, res[0].edgeStore, res[0].baseFaces, res[0].innerFaces);
                RegenMode = regenType.RegenAndCompile;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="reg">The reference <see cref="Region"/> for the operation.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemoveThrough(Region reg)
        {
            // Builds the same padded interval without draft and hands it to the Interval overload
            // of ExtrudeRemove.
            GetPlaneExtents(reg.Plane, out double near, out double far);
            double offset = Utility.Epsilon * (far - near);
            var interv = new Interval(near - offset, far + offset);
            return ExtrudeRemove(reg, interv);
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="sketch">The reference <see cref="Sketch"/> for the operation.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemoveThrough(Sketch sketch, double angleInRadians)
        {
            double angle = angleInRadians;
            // Extents are measured from the sketch plane, and one interval is shared by every
            // region of the sketch.
            GetPlaneExtents(sketch.SketchPlane, out double near, out double far);
            double offset = Utility.Epsilon * (far - near);
            var interv = new Interval(near - offset, far + offset);
            // The regions are merged into a single tool before cutting.
            var amnt = MergeSolids(sketch.ConvertToRegions(true).Select(r => r.ExtrudeAsBrep(interv, angle, RebuildTolerance)).ToArray(), RebuildTolerance, false);
            var res = Difference(this, amnt);
            if (res != null)
            {
                // Only the first result of the cut is adopted.
                AssignTopology(res[0]._vertices, res[0].edgeStore, res[0].baseFaces, res[0].innerFaces);
                RegenMode = regenType.RegenAndCompile;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="sketch">The reference <see cref="Sketch"/> for the operation.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemoveThrough(Sketch sketch)
        {
            // A through cut with no draft.
            return ExtrudeRemoveThrough(sketch, 0d);
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, double amount, double spacingX, int numberX, double spacingY, int numberY)
        {
            // Defaults to no draft, with the grid laid out on the region's own plane.
            return ExtrudeRemovePattern(region, amount, 0d, region.Plane, spacingX, numberX, spacingY, numberY);
        }
        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, Interval amount, double spacingX, int numberX, double spacingY, int numberY)
        {
            // Defaults to no draft, with the grid laid out on the region's own plane.
            return ExtrudeRemovePattern(region, amount, 0d, region.Plane, spacingX, numberX, spacingY, numberY);
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="patternPln">The <see cref="Plane"/> on which to pattern the region.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, double amount, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            // Defaults to no draft on the given pattern plane.
            return ExtrudeRemovePattern(region, amount, 0d, patternPln, spacingX, numberX, spacingY, numberY);
        }
        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="patternPln">The <see cref="Plane"/> on which to pattern the region.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, Interval amount, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            // Defaults to no draft on the given pattern plane.
            return ExtrudeRemovePattern(region, amount, 0d, patternPln, spacingX, numberX, spacingY, numberY);
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="angleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, double amount, double angleInRadians, double spacingX, int numberX, double spacingY, int numberY)
        {
            // The grid is laid out on the region's own plane.
            return ExtrudeRemovePattern(region, amount, angleInRadians, region.Plane, spacingX, numberX, spacingY, numberY);
        }
        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="angleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, Interval amount, double angleInRadians, double spacingX, int numberX, double spacingY, int numberY)
        {
            // The grid is laid out on the region's own plane.
            return ExtrudeRemovePattern(region, amount, angleInRadians, region.Plane, spacingX, numberX, spacingY, numberY);
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="angleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <param name="patternPln">The <see cref="Plane"/> on which to pattern the region.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, double amount, double angleInRadians, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            // A single depth becomes an ordered interval: 5 gives [0, 5] and −5 gives [−5, 0].
            // Zero gives [0, 0], a tool with no thickness.
            return ExtrudeRemovePattern(region, amount > 0 ? new Interval(0, amount) : new Interval(amount, 0), angleInRadians, patternPln, spacingX, numberX, spacingY, numberY);
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="angleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <param name="patternPln">The <see cref="Plane"/> on which to pattern the region.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, Interval amount, double angleInRadians, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            // All copies form one tool solid, so a single Difference cuts the whole pattern.
            var amnt = BuildExtrudePattern(region, amount, angleInRadians, patternPln, spacingX, numberX, spacingY, numberY, RebuildTolerance);
            var res = Difference(this, amnt);
            if (res != null)
            {
                // Only the first result of the cut is adopted.
                AssignTopology(res[0]._vertices, res[0].edgeStore, res[0].baseFaces, res[0].innerFaces);
                RegenMode = regenType.RegenAndCompile;
                return true;
            }
            return false;
        }
        
        /// <summary>
        /// Adds material to the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeAddPattern(Region region, double amount, double spacingX, int numberX, double spacingY, int numberY)
        {
            // Defaults to no draft, with the grid laid out on the region's own plane.
            return ExtrudeAddPattern(region, amount, 0d, region.Plane, spacingX, numberX, spacingY, numberY);
        }
        /// <summary>
        /// Adds material to the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeAddPattern(Region region, Interval amount, double spacingX, int numberX, double spacingY, int numberY)
        {
            // Defaults to no draft, with the grid laid out on the region's own plane.
            return ExtrudeAddPattern(region, amount, 0d, region.Plane, spacingX, numberX, spacingY, numberY);
        }

        /// <summary>
        /// Adds material to the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="patternPln">The <see cref="Plane"/> on which to pattern the region.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeAddPattern(Region region, double amount, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            // Defaults to no draft on the given pattern plane.
            return ExtrudeAddPattern(region, amount, 0d, patternPln, spacingX, numberX, spacingY, numberY);
        }
        /// <summary>
        /// Adds material to the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="patternPln">The <see cref="Plane"/> on which to pattern the region.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeAddPattern(Region region, Interval amount, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            // Defaults to no draft on the given pattern plane.
            return ExtrudeAddPattern(region, amount, 0d, patternPln, spacingX, numberX, spacingY, numberY);
        }

        /// <summary>
        /// Adds material to the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="draftAngleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeAddPattern(Region region, double amount, double draftAngleInRadians, double spacingX, int numberX, double spacingY, int numberY)
        {
            // The grid is laid out on the region's own plane.
            return ExtrudeAddPattern(region, amount, draftAngleInRadians, region.Plane, spacingX, numberX, spacingY, numberY);
        }
        /// <summary>
        /// Adds material to the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="draftAngleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeAddPattern(Region region, Interval amount, double draftAngleInRadians, double spacingX, int numberX, double spacingY, int numberY)
        {
            // The grid is laid out on the region's own plane.
            return ExtrudeAddPattern(region, amount, draftAngleInRadians, region.Plane, spacingX, numberX, spacingY, numberY);
        }

        /// <summary>
        /// Adds material to the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="draftAngleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <param name="patternPln">The <see cref="Plane"/> on which to pattern the region.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeAddPattern(Region region, double amount, double draftAngleInRadians, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            // Uses the same depth-to-interval conversion as the removal pattern: a negative depth
            // gives [amount, 0].
            return ExtrudeAddPattern(region, amount > 0 ? new Interval(0, amount) : new Interval(amount, 0), draftAngleInRadians, patternPln, spacingX, numberX, spacingY, numberY);
        }

        /// <summary>
        /// Adds material to the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="draftAngleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <param name="patternPln">The <see cref="Plane"/> on which to pattern the region.</param>
        /// <param name="spacingX">The distance between each instance of the region on the pattern's x-axis.</param>
        /// <param name="numberX">The number of patterns in the x-direction.</param>
        /// <param name="spacingY">The distance between each instance of the region on the pattern's y-axis.</param>
        /// <param name="numberY">The number of patterns in the y-direction.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeAddPattern(Region region, Interval amount, double draftAngleInRadians, Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            // The pattern tool is united with this solid. Union follows the same rule as
            // Difference: null on failure, and only the first result is adopted.
            var amnt = BuildExtrudePattern(region, amount, draftAngleInRadians, patternPln, spacingX, numberX, spacingY, numberY, RebuildTolerance);
            var res = Union(this, amnt);
            if (res != null)
            {
                AssignTopology(res[0]._vertices, res[0].edgeStore, res[0].baseFaces, res[0].innerFaces);
                RegenMode = regenType.RegenAndCompile;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="center">The center point of the pattern rotation. The rotation axis is the Z-axis of the region's plane.</param>
        /// <param name="angleInRadians">How many radians the pattern will rotate the region between two consecutive instances.</param>
        /// <param name="number">How many times the region will be present in the final pattern.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, double amount, Point3D center, double angleInRadians, int number)
        {
            // The rotation axis defaults to the region plane's Z axis, with no draft.
            return ExtrudeRemovePattern(region, amount, 0d, region.Plane.AxisZ, center, angleInRadians, number);
        }
        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="center">The center point of the pattern rotation. The rotation axis is the Z-axis of the region's plane.</param>
        /// <param name="angleInRadians">How many radians the pattern will rotate the region between two consecutive instances.</param>
        /// <param name="number">How many times the region will be present in the final pattern.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, Interval amount, Point3D center, double angleInRadians, int number)
        {
            // The rotation axis defaults to the region plane's Z axis, with no draft.
            return ExtrudeRemovePattern(region, amount, 0d, region.Plane.AxisZ, center, angleInRadians, number);
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="axis">The rotation axis of the pattern.</param>
        /// <param name="center">The center point of the pattern rotation.</param>
        /// <param name="angleInRadians">How many radians the pattern will rotate the region between two consecutive instances.</param>
        /// <param name="number">How many times the region will be present in the final pattern.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, double amount, Vector3D axis, Point3D center, double angleInRadians, int number)
        {
            // Defaults to no draft about the given axis.
            return ExtrudeRemovePattern(region, amount, 0d, axis, center, angleInRadians, number);
        }
        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="axis">The rotation axis of the pattern.</param>
        /// <param name="center">The center point of the pattern rotation.</param>
        /// <param name="angleInRadians">How many radians the pattern will rotate the region between two consecutive instances.</param>
        /// <param name="number">How many times the region will be present in the final pattern.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, Interval amount, Vector3D axis, Point3D center, double angleInRadians, int number)
        {
            // Defaults to no draft about the given axis.
            return ExtrudeRemovePattern(region, amount, 0d, axis, center, angleInRadians, number);
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="draftAngleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <param name="center">The center point of the pattern rotation. The rotation axis is the Z-axis of the region's plane.</param>
        /// <param name="angleInRadians">How many radians the pattern will rotate the region between two consecutive instances.</param>
        /// <param name="number">How many times the region will be present in the final pattern.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, double amount, double draftAngleInRadians, Point3D center, double angleInRadians, int number)
        {
            // The rotation axis defaults to the region plane's Z axis.
            return ExtrudeRemovePattern(region, amount, draftAngleInRadians, region.Plane.AxisZ, center, angleInRadians, number);
        }
        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="draftAngleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <param name="center">The center point of the pattern rotation. The rotation axis is the Z-axis of the region's plane.</param>
        /// <param name="angleInRadians">How many radians the pattern will rotate the region between two consecutive instances.</param>
        /// <param name="number">How many times the region will be present in the final pattern.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, Interval amount, double draftAngleInRadians, Point3D center, double angleInRadians, int number)
        {
            // The rotation axis defaults to the region plane's Z axis.
            return ExtrudeRemovePattern(region, amount, draftAngleInRadians, region.Plane.AxisZ, center, angleInRadians, number);
        }

        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="draftAngleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <param name="axis">The rotation axis of the pattern.</param>
        /// <param name="center">The center point of the pattern rotation.</param>
        /// <param name="angleInRadians">How many radians the pattern will rotate the region between two consecutive instances.</param>
        /// <param name="number">How many times the region will be present in the final pattern.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, double amount, double draftAngleInRadians, Vector3D axis, Point3D center, double angleInRadians, int number)
        {
            // Uses the same depth-to-interval conversion as the grid overloads.
            return ExtrudeRemovePattern(region, amount > 0 ? new Interval(0, amount) : new Interval(amount, 0), draftAngleInRadians, axis, center, angleInRadians, number);
        }
        /// <summary>
        /// Removes material from the current <see cref="Brep"/>.
        /// </summary>
        /// <param name="region">The <see cref="Region"/> to use in the patterning operation.</param>
        /// <param name="amount">The amount used as extrusion thickness.</param>
        /// <param name="draftAngleInRadians">The angle to use for a conic shape. The value must be in radians.</param>
        /// <param name="axis">The rotation axis of the pattern.</param>
        /// <param name="center">The center point of the pattern rotation.</param>
        /// <param name="angleInRadians">How many radians the pattern will rotate the region between two consecutive instances.</param>
        /// <param name="number">How many times the region will be present in the final pattern.</param>
        /// <returns>True if successful.</returns>
        public bool ExtrudeRemovePattern(Region region, Interval amount, double draftAngleInRadians, Vector3D axis, Point3D center, double angleInRadians, int number)
        {
            // If number × angleInRadians exceeds the limit, BuildRevolvePattern throws rather than
            // letting this method return false.
            var amnt = BuildRevolvePattern(region, amount, draftAngleInRadians, axis, center, angleInRadians, number, RebuildTolerance);
            var res = Difference(this, amnt);
            if (res != null)
            {
                // Only the first result of the cut is adopted.
                AssignTopology(res[0]._vertices, res[0].edgeStore, res[0].baseFaces, res[0].innerFaces);
                RegenMode = regenType.RegenAndCompile;
                return true;
            }
            return false;
        }
    }
}
