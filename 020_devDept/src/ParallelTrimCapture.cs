using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// What the cut of a solid by a surface shares between the faces' parallel workers (Brep.SplitWithSurface):
/// the cutting surface moved near the origin, the faces' patches, and per face part the seed points found on
/// its edges and the curves its worker finds, each writing only its own slot.
/// </summary>
internal sealed class ParallelTrimCapture
{
    /// <summary>The solid being cut.</summary>
    internal Brep SourceBrep;

    /// <summary>The cutting surface (moved by -<see cref="Normal2"/>).</summary>
    internal Surface Surface2;

    /// <summary>The offset the geometry is moved back by (the box minimum of the solid).</summary>
    internal Vector3D Normal2;

    /// <summary>The faces' reparametrized patches, by shell, face and loop.</summary>
    internal Surface.PatchGrid[][][] SurfacePatchGrid;

    /// <summary>The box of the cutting surface.</summary>
    internal Point3D MinCorner, MaxCorner;

    /// <summary>The trims on the cutting surface of the edge curves lying on it.</summary>
    internal List<ICurve> TrimCurves;

    /// <summary>Per face part, the seed points found on its edges.</summary>
    internal KeyValuePair<Brep.FaceAddress, List<Point3D>>[] EdgePointEntries;

    /// <summary>Per face part: the intersection curves, their trims on the face, their trims on the cutting surface.</summary>
    internal List<ICurve>[] ResultCurveLists, FirstCurveLists, SecondCurveLists;

    /// <summary>
    /// The worker of face part index: the curves where its patch meets the cutting surface that pass through
    /// one of its seed points or close on themselves, with their trims on both.
    /// </summary>
    internal void ProcessFaceEdgeTrims(int index)
    {
        KeyValuePair<Brep.FaceAddress, List<Point3D>> entry = EdgePointEntries[index];
        Brep.FaceAddress address = entry.Key;
        Surface face = SurfacePatchGrid[address.ShellIndex2][address.FaceIndex][address.LoopIndex].Reparametrized;
        face.ControlBoundingBox(out Point3D min, out Point3D max);
        double tolerance = Utility.IntersectionBox(min, max, MinCorner, MaxCorner, out _, out _).Diagonal * Utility.ChainingTolerance;
        if (!Surface.IntersectSurfaces(face, Surface2, tolerance, out ICurve[] trimsA, out ICurve[] trimsB))
            return;

        // The seeds were resolved with a looser tolerance than the curves'.
        double seedTolerance = System.Math.Max(tolerance * 1e3, SourceBrep.RebuildTolerance);
        for (int i = 0; i < trimsA.Length; i++)
        {
            var trimA = (TrimCurve)trimsA[i];
            var trimB = (TrimCurve)trimsB[i];
            ICurve edge = trimA.Edge;
            bool keep = edge.StartPoint.DistanceTo(edge.EndPoint) <= tolerance;
            foreach (Point3D seed in entry.Value)
            {
                if (keep)
                    break;
                edge.ClosestPointTo(seed, out double t);
                keep = edge.PointAt(t).DistanceTo(seed) <= seedTolerance;
            }
            if (!keep)
                continue;
            trimA.Address = address;
            ResultCurveLists[index].Add(edge);
            FirstCurveLists[index].Add(trimA);
            SecondCurveLists[index].Add(trimB);
        }
    }
}
