/*
 * Projects a cutter's placed motions onto part geometry. TryGenerateMotions copies PlacedMotions
 * into a toolpath, moves it into setup coordinates, regenerates it at the machining tolerance and
 * projects its vertices down to depth minus axial stock. Each projected motion then takes over
 * settings from the first placed motion.
 */
using devDept.Eyeshot.Milling;
using devDept.Geometry;
using System;
using System.Collections.Generic;
using System.Linq;
using Toolpath = devDept.Eyeshot.Entities.Toolpath;
using Utility = devDept.Geometry.Utility;

internal sealed class LeadMotionGenerator : MillingCutter
{
    public LeadMotionGenerator(Lead lead, MachiningPass pass, int index, bool flag, double first, double second, cutDirectionType direction)
        : base(lead, pass, index, flag, first, second, direction)
    {
    }

    internal bool TryGenerateMotions(Geometry3D geometry, Setup setup, Machining3D machining, double depth, out Toolpath.Motion[] motions)
    {
        motions = null;
        // PlacedMotions must not be empty, since its first motion is the template for every
        // result.
        Toolpath.Motion motion = PlacedMotions[0];
        var value = new Toolpath((ICollection<Toolpath.Motion>)Utility.DeepCopy(PlacedMotions), 0);
        value.TransformBy(setup.Transformation);
        value.Regen(machining.Tolerance);
        var project3D = new Project3D(setup, machining.Tool, geometry, value.allVertices, 0.0, depth - machining.AxialStockToLeave)
        {
            Tolerance = machining.Tolerance,
            AxialStockToLeave = machining.AxialStockToLeave,
            RadialStockToLeave = machining.RadialStockToLeave,
            InWorkCoordinates = true
        };
        project3D.DoWork();
        List<Toolpath.Motion> motionList = project3D.Result.MotionList;

        // With no projected motions the method returns false and motions stays null.
        if (motionList.Count < 1)
        {
            return false;
        }

        foreach (Toolpath.Motion item in motionList)
        {
            item.CopyFrom(motion);
        }

        motions = motionList.ToArray();
        return true;
    }
}
