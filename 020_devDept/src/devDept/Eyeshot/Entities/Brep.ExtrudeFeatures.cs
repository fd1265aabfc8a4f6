/*
 * Reshapes this solid in place with extrude, revolve and pattern features. Most methods build a
 * temporary tool solid from a Region, or from the regions a Sketch converts to. They combine it
 * with this one through Brep.Union, Difference or Intersection, copy the first resulting solid
 * back with AssignTopology, and return false when the Boolean yields null. The many overloads only
 * fill in defaults and forward to a few worker methods: zero draft, the region's or sketch plane's
 * normal as axis, the sketch plane as pattern plane, and a signed scalar amount turned into an
 * interval. ExtrudeFace and RevolveFace instead build the tool from a planar face's trim loops and
 * pass it to MergeWith, throwing on non-planar faces. AddFlange chains RevolveFace and then
 * ExtrudeFace on the same face index.
 */
using System.Linq;

namespace devDept.Eyeshot.Entities
{
    public partial class Brep : Entity, IFace, System.ICloneable, devDept.Eyeshot.Entities.ISelectableSubItems, devDept.Eyeshot.Entities.IFaceSelectable
	{
        /// <summary>
        /// Worker for the planar pattern cut. It builds one tool solid holding the region copies
        /// laid out on patternPln by spacingX/numberX and spacingY/numberY, subtracts it from this
        /// solid, and adopts the result. When Difference returns null it returns false without
        /// calling AssignTopology.
        /// </summary>
        public bool ExtrudeRemoveThroughPattern(Region region, double angleInRadians, devDept.Geometry.Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
        {
            // angleInRadians, the pattern settings and this solid's own tolerance all go into a
            // single tool Brep, so one Boolean call handles every copy instead of one Difference
            // per copy.
            Brep temp = BuildExtrudePatternAuto(region, angleInRadians, patternPln, spacingX, numberX, spacingY, numberY, this.tolerance);
            // Difference returns an array, but only its first element is read below, so any
            // further solids in the array are not kept.
            Brep[] array = Brep.Difference(this, temp);
            if (array != null)
            {
                // The result's vertices, edge store, base faces and inner faces are moved onto
                // this instance rather than returning a new Brep, so every reference to this
                // object sees the cut shape.
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                // Marks the entity so its display data is regenerated and recompiled; without it
                // the viewport would keep showing the old geometry.
                this.RegenMode = devDept.Eyeshot.Entities.regenType.RegenAndCompile;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Same planar pattern cut with the angle fixed at 0.
        /// </summary>
        public bool ExtrudeRemoveThroughPattern(Region region, devDept.Geometry.Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeRemoveThroughPattern(region, 0, patternPln, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Polar pattern cut with zero draft, revolving the copies about the region's own plane
        /// normal through center; number copies are spread using angleInRadians.
        /// </summary>
        public bool ExtrudeRemoveThroughPattern(Region region, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemoveThroughPattern(region, 0, region.Plane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Worker for the polar pattern cut. BuildRevolvePatternAuto receives the draft, axis,
        /// center, angle and copy count plus this solid's tolerance, and the combined tool is
        /// subtracted in one Difference call.
        /// </summary>
        public bool ExtrudeRemoveThroughPattern(Region region, double draftAngleInRadians, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
        {
            Brep temp = BuildRevolvePatternAuto(region, draftAngleInRadians, axis, center, angleInRadians, number, this.tolerance);
            Brep[] array = Brep.Difference(this, temp);
            
            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }
            return false;
        }

        /// <summary>
        /// Polar cut with an explicit axis and zero draft.
        /// </summary>
        public bool ExtrudeRemoveThroughPattern(Region region, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemoveThroughPattern(region, 0, axis, center, angleInRadians, number);

        /// <summary>
        /// Polar pattern added to the solid, with zero draft and the region's plane normal as the
        /// rotation axis.
        /// </summary>
        public bool ExtrudeAddPattern(Region region, double amount, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(region, amount, 0, region.Plane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Interval form of the previous overload: the extrusion runs from amount.Low to
        /// amount.High along the region normal rather than from 0.
        /// </summary>
        public bool ExtrudeAddPattern(Region region, devDept.Geometry.Interval amount, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(region, amount, 0, region.Plane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Explicit axis, zero draft, scalar amount.
        /// </summary>
        public bool ExtrudeAddPattern(Region region, double amount, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(region, amount, 0, axis, center, angleInRadians, number);

        /// <summary>
        /// Explicit axis, zero draft, interval amount.
        /// </summary>
        public bool ExtrudeAddPattern(Region region, devDept.Geometry.Interval amount, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(region, amount, 0, axis, center, angleInRadians, number);

        /// <summary>
        /// Keeps the draft but takes the region's plane normal as the axis.
        /// </summary>
        public bool ExtrudeAddPattern(Region region, double amount, double draftAngleInRadians, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(region, amount, draftAngleInRadians, region.Plane.AxisZ, center, angleInRadians, number);

        public bool ExtrudeAddPattern(Region region, devDept.Geometry.Interval amount, double draftAngleInRadians, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(region, amount, draftAngleInRadians, region.Plane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Turns a signed depth into an interval that always starts or ends at the region plane.
        /// For example, amount 5 gives [0, 5] and amount -3 gives [-3, 0]; amount 0 falls to the
        /// second branch and gives [0, 0].
        /// </summary>
        public bool ExtrudeAddPattern(Region region, double amount, double draftAngleInRadians, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(region, amount > 0.0 ? new devDept.Geometry.Interval(0, amount) : new devDept.Geometry.Interval(amount, 0), draftAngleInRadians, axis, center, angleInRadians, number);

        /// <summary>
        /// Worker for the added polar pattern. BuildRevolvePattern builds every copy extruded over
        /// the amount interval, Brep.Union fuses them with this solid, and on success the first
        /// union result replaces this topology and a regeneration is requested.
        /// </summary>
        public bool ExtrudeAddPattern(Region region, devDept.Geometry.Interval amount, double draftAngleInRadians, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
        {
            Brep temp = BuildRevolvePattern(region, amount, draftAngleInRadians, axis, center, angleInRadians, number, this.tolerance);
            // Union runs once against the combined tool, so copies that overlap each other are
            // already part of a single tool solid here.
            Brep[] array = Brep.Union(this, temp);
            
            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }
            
            return false;
        }

        /// <summary>
        /// Planar sketch pattern whose layout plane defaults to the sketch's own plane.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, double draftAngleInRadians, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeAddPattern(sketch, amount, draftAngleInRadians, sketch.SketchPlane, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Same sign-to-interval conversion as the Region overloads: amount 2 gives [0, 2], amount
        /// -2 gives [-2, 0].
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, double draftAngleInRadians, devDept.Geometry.Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeAddPattern(sketch, amount > 0 ? new devDept.Geometry.Interval(0, amount) : new devDept.Geometry.Interval(amount, 0), draftAngleInRadians, patternPln, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Polar sketch pattern revolving about the sketch plane's normal.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, double draftAngleInRadians, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(sketch, amount, draftAngleInRadians, sketch.SketchPlane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Converts a scalar depth to an interval before forwarding to the interval-based sketch
        /// overload.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, double draftAngleInRadians, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(sketch, amount > 0 ? new devDept.Geometry.Interval(0, amount) : new devDept.Geometry.Interval(amount, 0), draftAngleInRadians, axis, center, angleInRadians, number);

        /// <summary>
        /// Zero draft, pattern laid out on the sketch plane.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeAddPattern(sketch, amount, 0, sketch.SketchPlane, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Zero draft with a caller-supplied layout plane.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, devDept.Geometry.Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeAddPattern(sketch, amount, 0, patternPln, spacingX, numberX, spacingY, numberY);
        /// <summary>
        /// Zero draft, polar about the sketch plane normal.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(sketch, amount, 0, sketch.SketchPlane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Zero draft with an explicit rotation axis.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(sketch, amount, 0, axis, center, angleInRadians, number);

        /// <summary>
        /// Interval depth, pattern laid out on the sketch plane.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, double draftAngleInRadians, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeAddPattern(sketch, amount, draftAngleInRadians, sketch.SketchPlane, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Only the first region returned by ConvertToRegions(true) is patterned, and an empty
        /// result throws on the [0] index. Unlike ExtrudeAdd(Sketch, ...), other regions the sketch
        /// produces are not used.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, double draftAngleInRadians, devDept.Geometry.Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeAddPattern(sketch.ConvertToRegions(true)[0], amount, draftAngleInRadians, patternPln, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Interval depth, polar about the sketch plane normal.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, double draftAngleInRadians, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(sketch, amount, draftAngleInRadians, sketch.SketchPlane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Only the first region from ConvertToRegions(true) is forwarded to the Region worker.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, double draftAngleInRadians, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(sketch.ConvertToRegions(true)[0], amount, draftAngleInRadians, axis, center, angleInRadians, number);

        /// <summary>
        /// Interval depth, zero draft, sketch plane layout.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeAddPattern(sketch, amount, 0, sketch.SketchPlane, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Interval depth, zero draft, caller-supplied layout plane.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, devDept.Geometry.Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeAddPattern(sketch, amount, 0, patternPln, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Interval depth, zero draft, polar about the sketch normal.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(sketch, amount, 0, sketch.SketchPlane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Interval depth, zero draft, explicit axis.
        /// </summary>
        public bool ExtrudeAddPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeAddPattern(sketch, amount, 0, axis, center, angleInRadians, number);

        /// <summary>
        /// Planar removal pattern on the sketch plane. angleInRadians here occupies the same
        /// argument slot that draftAngleInRadians holds in the polar overloads.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, double angleInRadians, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeRemovePattern(sketch, amount, angleInRadians, sketch.SketchPlane, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Signed depth becomes an interval anchored at the sketch plane, for example -4 gives [-4,
        /// 0], before forwarding.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, double angleInRadians, devDept.Geometry.Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeRemovePattern(sketch, amount > 0 ? new devDept.Geometry.Interval(0, amount) : new devDept.Geometry.Interval(amount, 0), angleInRadians, patternPln, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Polar removal about the sketch plane normal.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, double draftAngleInRadians, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemovePattern(sketch, amount, draftAngleInRadians, sketch.SketchPlane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Scalar-to-interval conversion for the polar removal chain.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, double draftAngleInRadians, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemovePattern(sketch, amount > 0 ? new devDept.Geometry.Interval(0, amount) : new devDept.Geometry.Interval(amount, 0), draftAngleInRadians, axis, center, angleInRadians, number);

        /// <summary>
        /// Zero angle, sketch plane layout.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeRemovePattern(sketch, amount, 0, sketch.SketchPlane, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Zero angle, caller-supplied layout plane.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, devDept.Geometry.Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeRemovePattern(sketch, amount, 0, patternPln, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Zero draft, polar about the sketch normal.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemovePattern(sketch, amount, 0, sketch.SketchPlane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Zero draft, explicit axis.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemovePattern(sketch, amount, 0, axis, center, angleInRadians, number);

        /// <summary>
        /// Interval depth laid out on the sketch plane.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, double angleInRadians, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeRemovePattern(sketch, amount, angleInRadians, sketch.SketchPlane, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Uses only the first region from ConvertToRegions(true); an empty conversion throws at
        /// the index.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, double angleInRadians, devDept.Geometry.Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeRemovePattern(sketch.ConvertToRegions(true)[0], amount, angleInRadians, patternPln, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Interval depth, polar about the sketch normal.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, double draftAngleInRadians, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemovePattern(sketch, amount, draftAngleInRadians, sketch.SketchPlane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Hands the first converted region to the Region-based polar removal.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, double draftAngleInRadians, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemovePattern(sketch.ConvertToRegions(true)[0], amount, draftAngleInRadians, axis, center, angleInRadians, number);

        /// <summary>
        /// Interval depth, zero angle, sketch plane layout.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeRemovePattern(sketch, amount, 0, sketch.SketchPlane, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Interval depth, zero angle, caller-supplied plane.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, devDept.Geometry.Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeRemovePattern(sketch, amount, 0, patternPln, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Interval depth, zero draft, polar about the sketch normal.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemovePattern(sketch, amount, 0, sketch.SketchPlane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Interval depth, zero draft, explicit axis.
        /// </summary>
        public bool ExtrudeRemovePattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemovePattern(sketch, amount, 0, axis, center, angleInRadians, number);

        /// <summary>
        /// Sketch form of the planar through cut; only the first converted region reaches the
        /// Region worker at the top of this file.
        /// </summary>
        public bool ExtrudeRemoveThroughPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double angleInRadians, devDept.Geometry.Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeRemoveThroughPattern(sketch.ConvertToRegions(true)[0], angleInRadians, patternPln, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Polar through cut with zero draft about the sketch plane normal.
        /// </summary>
        public bool ExtrudeRemoveThroughPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemoveThroughPattern(sketch, 0, sketch.SketchPlane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Polar through cut with zero draft and an explicit axis.
        /// </summary>
        public bool ExtrudeRemoveThroughPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemoveThroughPattern(sketch, 0, axis, center, angleInRadians, number);

        /// <summary>
        /// Keeps the draft, axis is the sketch plane normal.
        /// </summary>
        public bool ExtrudeRemoveThroughPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double draftAngleInRadians, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemoveThroughPattern(sketch, draftAngleInRadians, sketch.SketchPlane.AxisZ, center, angleInRadians, number);

        /// <summary>
        /// Sends the first converted region to the Region-based polar through cut.
        /// </summary>
        public bool ExtrudeRemoveThroughPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double draftAngleInRadians, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center, double angleInRadians, int number)
            => ExtrudeRemoveThroughPattern(sketch.ConvertToRegions(true)[0], draftAngleInRadians, axis, center, angleInRadians, number);

        /// <summary>
        /// Planar through cut at zero angle laid out on the sketch plane.
        /// </summary>
        public bool ExtrudeRemoveThroughPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeRemoveThroughPattern(sketch, 0, sketch.SketchPlane, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Planar through cut at zero angle on a caller-supplied plane.
        /// </summary>
        public bool ExtrudeRemoveThroughPattern(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Plane patternPln, double spacingX, int numberX, double spacingY, int numberY)
            => ExtrudeRemoveThroughPattern(sketch, 0, patternPln, spacingX, numberX, spacingY, numberY);

        /// <summary>
        /// Extrudes the region by a scalar depth with no draft, unions it with this solid and
        /// adopts the first union result. It returns false without touching the topology when Union
        /// returns null.
        /// </summary>
        public bool ExtrudeAdd(Region reg, double amount)
        {
            Brep temp = reg.ExtrudeAsBrep(amount, 0, this.tolerance);
            Brep[] array = Brep.Union(this, temp);

            if (array is not null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Builds the extrusion as a vector, the region normal scaled by amount, so a negative
        /// amount extrudes against the normal while the draft angle is applied.
        /// </summary>
        public bool ExtrudeAdd(Region reg, double amount, double angleInRadians)
        {
            Brep temp = reg.ExtrudeAsBrep(reg.Plane.AxisZ * amount, angleInRadians, this.tolerance);
            Brep[] array = Brep.Union(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Extrudes the region over an explicit interval with no draft and unions it.
        /// </summary>
        public bool ExtrudeAdd(Region reg, devDept.Geometry.Interval amount)
        {
            Brep temp = reg.ExtrudeAsBrep(amount, 0, this.tolerance);

            Brep[] array = Brep.Union(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Unlike the pattern overloads, every region of the sketch is extruded. The solids are
        /// merged into one tool with MergeSolids before the single Union, so overlapping regions do
        /// not need separate Boolean steps.
        /// </summary>
        public bool ExtrudeAdd(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount)
        {
            double tempAmount = amount;
            Brep temp = MergeSolids(
                sketch.ConvertToRegions(true).Select(a => a.ExtrudeAsBrep(tempAmount, 0, this.tolerance)).ToArray(),
                0, 
                false
            );

            // The union acts on the merged tool, and only array[0] is adopted below.
            Brep[] array = Brep.Union(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same as the previous overload with a draft angle applied to each region's extrusion
        /// before merging.
        /// </summary>
        public bool ExtrudeAdd(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, double angleInRadians)
        {
            double tempAmount = amount;
            double tempAngle = angleInRadians;

            Brep temp = MergeSolids(
                sketch.ConvertToRegions(true).Select(a => a.ExtrudeAsBrep(tempAmount, tempAngle, this.tolerance)).ToArray(),
                0,
                false
            );

            Brep[] array = Brep.Union(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Interval form: every sketch region is extruded over the same interval, merged, then
        /// unioned with this solid.
        /// </summary>
        public bool ExtrudeAdd(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount)
        {
            devDept.Geometry.Interval tempAmount = amount;
            Brep temp = MergeSolids(
                sketch.ConvertToRegions(true).Select(a => a.ExtrudeAsBrep(tempAmount, 0, this.tolerance)).ToArray(),
                0,
                false
            );

            Brep[] array = Brep.Union(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Keeps only the volume shared by this solid and the region's extrusion; if the two do not
        /// overlap, the result depends on what Intersection returns, and null leaves the method
        /// returning false.
        /// </summary>
        public bool ExtrudeIntersect(Region reg, double amount)
        {
            Brep temp = reg.ExtrudeAsBrep(amount, 0, this.tolerance);
            Brep[] array = Brep.Intersection(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }

            return false;
        }

        /// <summary>
        /// The depth is passed as the region normal scaled by amount, so its sign picks the side of
        /// the region plane; the draft angle is applied along that direction.
        /// </summary>
        public bool ExtrudeIntersect(Region reg, double amount, double angleInRadians)
        {
            Brep temp = reg.ExtrudeAsBrep(reg.Plane.AxisZ * amount, angleInRadians, this.tolerance);
            Brep[] array = Brep.Intersection(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Interval-depth intersection with no draft.
        /// </summary>
        public bool ExtrudeIntersect(Region reg, devDept.Geometry.Interval amount)
        {
            Brep temp = reg.ExtrudeAsBrep(amount, 0, this.tolerance);
            Brep[] array = Brep.Intersection(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }

            return false;
        }

        /// <summary>
        /// All sketch regions are extruded and merged before intersecting. Here MergeSolids
        /// receives this solid's tolerance, whereas the ExtrudeAdd sketch overloads pass 0.
        /// </summary>
        public bool ExtrudeIntersect(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount)
        {
            Brep temp = MergeSolids(
                sketch.ConvertToRegions(true).Select(a => a.ExtrudeAsBrep(amount, 0, this.tolerance)).ToArray(), this.tolerance, false
            );

            Brep[] array = Brep.Intersection(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same as above with a draft angle on every region's extrusion.
        /// </summary>
        public bool ExtrudeIntersect(devDept.Geometry.ConstraintSolver.Sketch sketch, double amount, double angleInRadians)
        {
            Brep temp = MergeSolids(
                sketch.ConvertToRegions(true).Select(a => a.ExtrudeAsBrep(amount, angleInRadians, this.tolerance)).ToArray(), this.tolerance, false
            );

            Brep[] array = Brep.Intersection(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Interval-depth intersection over all sketch regions merged into one tool.
        /// </summary>
        public bool ExtrudeIntersect(devDept.Geometry.ConstraintSolver.Sketch sketch, devDept.Geometry.Interval amount)
        {
            Brep temp = MergeSolids(
                sketch.ConvertToRegions(true).Select(a => a.ExtrudeAsBrep(amount, 0, this.tolerance)).ToArray(), this.tolerance, false
            );

            Brep[] array = Brep.Intersection(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Pushes a planar face along its own normal by amount with no draft; a negative amount
        /// moves it against the normal. IsPlanar returning null means the face is not planar, which
        /// throws.
        /// </summary>
        public void ExtrudeFace(int faceIndex, double amount)
        {
            devDept.Geometry.Plane pln = this.Faces[faceIndex].IsPlanar();

            if (pln == null)
                throw new EyeshotException("Can only extrude planar faces");

            // The plane normal scaled by amount becomes the extrusion vector for the vector
            // overload, which repeats the planarity check.
            this.ExtrudeFace(faceIndex, pln.AxisZ * amount, 0);
            this.RegenMode = regenType.RegenAndCompile;
        }

        /// <summary>
        /// Extrudes a planar face by an arbitrary vector, optionally tapered. The solid is built
        /// from the face's oriented trim loops and stitched into this solid with MergeWith rather
        /// than through a Boolean.
        /// </summary>
        public void ExtrudeFace(
            int faceIndex, 
            devDept.Geometry.Vector3D amount, 
            double angleInRadians = 0
        )
        {
            Brep.Face fac = this.Faces[faceIndex];            
            if (fac.IsPlanar() == null)
                throw new EyeshotException("Can only extrude planar faces");

            // The region is built from the face's own trim loops oriented against this solid's
            // edge list, so the tool's base matches the face outline.
            Region reg = new Region(fac.GetOrientedTrimLoops(this.Edges, true));            
            // Passes 0 as the tolerance argument instead of this.tolerance.
            Brep temp = reg.ExtrudeAsBrep(amount, angleInRadians, 0);

            // These indices assume the extruded solid lists the two faces that MergeWith needs as
            // its last two faces. Changing ExtrudeAsBrep's face order would hand the wrong faces
            // to the merge.
            int reverseFaceIndex = temp.Faces.Length - 2;
            int taperedFaceIndex = temp.Faces.Length - 1;

            // Flags an extrusion that does not point along the region normal. For example, amount
            // = AxisZ * -2 gives a dot of -2, which is below 1e-6, so the flag is true; a vector
            // lying in the plane gives 0 and is also true.
            bool amoungIsOpposite = devDept.Geometry.Vector3D.Dot(amount, reg.Plane.AxisZ) < 1e-6;

            // MergeWith gets the face of this solid being extruded, the tool, the tool's two face
            // indices and the direction flag, which together decide how the tool is joined onto
            // the face.
            MergeWith(
                new int[] { faceIndex },
                temp,
                new int[] { reverseFaceIndex },
                new int[] { taperedFaceIndex },
                amoungIsOpposite
            );

            this.RegenMode = regenType.RegenAndCompile;
        }

        /// <summary>
        /// Sweeps a planar face by deltaAngle about axis through center and merges the swept solid
        /// onto this one with MergeWith, like ExtrudeFace but revolving. Non-planar faces throw.
        /// </summary>
        public void RevolveFace(int faceIndex, double deltaAngle, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center)
        {
            Brep.Face fac = this.Faces[faceIndex];

            if (fac.IsPlanar() == null)
                throw new EyeshotException("Can only extrude planar faces");

            Region reg = new Region(fac.GetOrientedTrimLoops(this.Edges, true));
            // Revolves the face's trim-loop region with tolerance 0; the face indices below are
            // taken from the end of this tool's face array.
            Brep temp = reg.RevolveAsBrep(deltaAngle, axis, center, 0);

            // FixRevAngle normalises the angle pair (0, deltaAngle); a nonzero t0 in its result is
            // what chooses which of the last two tool faces plays each role below.
            bool deltaAngIsNotZero = devDept.Geometry.Utility.FixRevAngle(0, deltaAngle).t0 != 0;

            int reverseFaceIndex;
            int taperedFaceIndex;

            // The two branches swap the same pair of indices: with a nonzero t0 the last face is
            // the reverse face, otherwise the second-to-last is.
            if (deltaAngIsNotZero)
            {
                reverseFaceIndex = temp.Faces.Length - 1;
                taperedFaceIndex = temp.Faces.Length - 2;
            }
            else
            {
                reverseFaceIndex = temp.Faces.Length - 2;
                taperedFaceIndex = temp.Faces.Length - 1;
            }

            // This is true when the ProfileNeedsReversal result equals deltaAngIsNotZero, so flipping either value
            // flips the flag passed to MergeWith.
            bool amoungIsOpposite = (devDept.Geometry.Utility.ProfileNeedsReversal(reg.ContourList[0], reg.Plane.AxisZ, axis, center) == deltaAngIsNotZero);

            // Same MergeWith contract as ExtrudeFace, with the face roles and direction flag
            // chosen from the revolve results above.
            MergeWith(
                new int[] { faceIndex },
                temp,
                new int[] { reverseFaceIndex },
                new int[] { taperedFaceIndex },
                amoungIsOpposite
            );

            this.RegenMode = regenType.RegenAndCompile;
        }

        /// <summary>
        /// Add a rim around the flat face
        /// </summary>
        /// <param name="edgeIndex">An edge index of the face where rim is going to be added</param>
        /// <param name="radius">Radius of the rim</param>
        /// <param name="amount">Height of the rim. No extrusion is made when it is less than RebuildTolerance</param>
        /// <param name="angle">Angle between side of revolve and base flat area. Must be greater equal than 0</param>
        /// <returns>Returns false when the operation fails</returns>
        public bool AddFlange(int edgeIndex, double radius, double amount, double angle = System.Math.PI / 2)
        {
            // Validates the edge and angle, then finds the face to grow with PickFaceForSplit. It
            // first revolves that face by angle around the edge line offset by radius, then
            // extrudes the same face index by amount. Exceptions come from invalid input; false
            // comes from no usable face or no work to do.
            if (!this.Edges[edgeIndex].Curve.IsLinear(this.RebuildTolerance, out _))
                throw new EyeshotException("Can only extrude along a linear path!");

            // Angles down to -RebuildTolerance are allowed through; anything at or below it
            // throws, so tiny negative values from round-off are treated as zero.
            if (angle <= -this.RebuildTolerance)
                throw new EyeshotException("Invalid Angle!");

            // -1 means no face was chosen for this edge, and the method returns false before
            // changing anything.
            int faceIndex = this.PickFaceForSplit(edgeIndex);
            if (faceIndex == -1)
            {
                return false;
            }

            Brep.Face face = this.Faces[faceIndex];

            // The revolve step runs only for angles clearly above RebuildTolerance; smaller angles
            // skip straight to the extrusion check.
            if (angle > this.RebuildTolerance)
            {
                devDept.Geometry.Vector3D edgeDir = null;
                // Scans only the outer loop, Loops[0], for the segment that references edgeIndex.
                for (int i = 0; i < this.Faces[faceIndex].Loops[0].Segments.Length; i++)
                {
                    if (face.Loops[0].Segments[i].CurveIndex == edgeIndex)
                    {
                        var tempEdgeDir = (devDept.Geometry.Vector3D)this.Edges[edgeIndex].Curve.StartTangent.Clone();

                        // When the segment runs against its loop's sense, the edge's start tangent
                        // is negated so edgeDir follows the loop orientation of this face.
                        if (face.Loops[0].Sense != face.Loops[0].Segments[i].Sense)
                        {
                            tempEdgeDir.Negate();
                        }

                        tempEdgeDir.Normalize();
                        edgeDir = tempEdgeDir;
                        break;
                    }
                }

                // edgeDir stays null if the edge is not part of the face's outer loop, which
                // throws.
                if (edgeDir == default(devDept.Geometry.Vector3D))
                    throw new EyeshotException("Invalid Edge to search!");

                // The cross product of the loop-ordered edge direction and the face normal lies in
                // the face plane perpendicular to the edge; normalising it lets radius act as a
                // true distance.
                var radiusDir = devDept.Geometry.Vector3D.Cross(edgeDir, face.CachedPlane.AxisZ);
                radiusDir.Normalize();

                devDept.Geometry.Point3D center = this.Edges[edgeIndex].Curve.StartPoint + (radiusDir * radius);
                // RevolveFace sweeps the face by angle about edgeDir; the default angle of PI/2
                // bends it a quarter turn.
                this.RevolveFace(faceIndex, angle, edgeDir, center);
            }

            // The extrusion then acts on whatever face is at faceIndex after RevolveFace's
            // MergeWith, pushing it along that face's normal by amount.
            if (amount >= this.RebuildTolerance)
            {
                this.ExtrudeFace(faceIndex, amount);
            }
            else if (angle < this.RebuildTolerance)
            {
                // Reached only when both angle and amount are below RebuildTolerance, so no
                // revolve or extrusion ran. For example, angle 0 with amount 0 returns false,
                // while angle 0 with amount 5 performs only the extrusion.
                return false;
            }

            this.RegenMode = regenType.RegenAndCompile;

            return true;
        }

        /// <summary>
        /// Subtracts the region revolved by angle, starting at angle 0, about axis through center;
        /// on success the first Difference result replaces this topology.
        /// </summary>
        public bool RevolveRemove(Region reg, double angle, devDept.Geometry.Vector3D axis, devDept.Geometry.Point3D center)
        {
            // The revolve is built with tolerance 0 and starts at 0, so angle alone fixes the
            // sweep.
            Brep temp = reg.RevolveAsBrep(0, angle, axis, center, 0);
            Brep[] array = Brep.Difference(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Same cut with an explicit start angle: the sweep runs from startAngle over deltaAngle.
        /// </summary>
        public bool RevolveRemove(
            Region reg, 
            double startAngle, 
            double deltaAngle, 
            devDept.Geometry.Vector3D axis, 
            devDept.Geometry.Point3D center
        )
        {
            Brep temp = reg.RevolveAsBrep(startAngle, deltaAngle, axis, center, 0);
            Brep[] array = Brep.Difference(this, temp);

            if (array != null)
            {
                this.AssignTopology(array[0]._vertices, array[0].edgeStore, array[0].baseFaces, array[0].innerFaces);
                this.RegenMode = regenType.RegenAndCompile;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Converts an angle interval into start and sweep. For example, [0.5, 1.5] radians gives
        /// startAngle 0.5 and deltaAngle 1.0.
        /// </summary>
        public bool RevolveRemove(
            Region reg, 
            devDept.Geometry.Interval intervalAngle, 
            devDept.Geometry.Vector3D axis, 
            devDept.Geometry.Point3D center
        )
            => RevolveRemove(reg, intervalAngle.Low, intervalAngle.High - intervalAngle.Low, axis, center);
    }
}
