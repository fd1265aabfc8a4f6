/*
 * Compiles cut list rows into FabricationProgram packages. ToWorkpiece maps a row's part into bar
 * space with the bar starting at Z = 0. Compile uses that transform to place the bounding box,
 * both saw cuts and each fabrication, which TryCompileOperation turns into a drill, slot or pocket
 * step. Those steps are sorted along the bar, an IndexFaceStep is inserted whenever the dominant
 * cutter direction changes, and the finished plan is numbered by Sequence. CompileAll applies
 * Compile to every row; ParseEnd and SlotAlong are also public.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using FendeVio.Core.Processing;
using devDept.Geometry;

namespace FendeVio.Core.Fabrication
{
    /// <summary>
    /// Turns cut list rows into bar fabrication packages: a start saw, the row's holes, slots and
    /// pockets ordered along the bar with a face step whenever the cutter axis changes, then an
    /// end saw.
    /// </summary>
    public static class FabricationProgramCompiler
    {
        /// <summary>
        /// Compiles a whole cut list to packages ordered by label so a consumer sees stable output.
        /// </summary>
        public static IReadOnlyList<FabricationProgram> CompileAll(IReadOnlyList<CutListItem> items)
        {
            // Null and empty lists both give an empty result rather than an exception.
            if (items is null || items.Count == 0)
                return Array.Empty<FabricationProgram>();

            // OrderBy is stable, so rows whose labels are equal when case is ignored keep their
            // input order. A row without BoxMin or BoxMax makes Compile throw, which ends the
            // whole call.
            return items.OrderBy(item => item.Label, StringComparer.OrdinalIgnoreCase)
                        .Select(Compile)
                        .ToList();
        }

        /// <summary>
        /// Builds the transform that carries a part's local coordinates into its bar space,
        /// shifted so the bar starts at Z = 0.
        /// </summary>
        /// <exception cref="InvalidOperationException">BoxMin or BoxMax is null.</exception>
        public static Transformation ToWorkpiece(CutListItem item)
        {
            if (item.BoxMin is null || item.BoxMax is null)
                throw new InvalidOperationException("CutListItem's BoxMin and BoxMax are null");

            // Falls back to identity when the part has no 16-element transform, so the box is then
            // used in its own coordinates.
            var toWorkpiece = ReadFabricationTransform(item);

            var minimum = toWorkpiece * item.BoxMin;
            var maximum = toWorkpiece * item.BoxMax;
            // Both corners are transformed because a rotation can swap which one ends up lowest
            // along Z.
            var zMin = Math.Min(minimum.Z, maximum.Z);

            // The shift is applied after the part transform. For example, a box mapped to Z
            // 120..1320 ends up at Z 0..1200.
            return Transformation.CreateTranslation(0, 0, -zMin) * toWorkpiece;
        }

        /// <summary>
        /// Compiles one cut list row into its package.
        /// </summary>
        public static FabricationProgram Compile(CutListItem item)
        {
            // Throws when the row has no bounding box, so BoxMin and BoxMax are non-null below.
            var toWorkpiece = ToWorkpiece(item);

            var minimumRaw = toWorkpiece * item.BoxMin!;
            var maximumRaw = toWorkpiece * item.BoxMax!;
            // Transformed corners can come out in either order, so each axis is re-sorted into a
            // min and a max.
            var minimumRawX = Math.Min(minimumRaw.X, maximumRaw.X);
            var maximumRawX = Math.Max(minimumRaw.X, maximumRaw.X);
            var minimumRawY = Math.Min(minimumRaw.Y, maximumRaw.Y);
            var maximumRawY = Math.Max(minimumRaw.Y, maximumRaw.Y);
            var minimumZ = Math.Min(minimumRaw.Z, maximumRaw.Z);
            var maximumZ = Math.Max(minimumRaw.Z, maximumRaw.Z);
            var sizeX = maximumRawX - minimumRawX;
            var sizeY = maximumRawY - minimumRawY;
            var sizeZ = maximumZ - minimumZ;

            // The saw span is the larger cross-section extent, at least one unit,
            // plus the bar length.
            var planeSpan = Math.Max(Math.Max(sizeX, sizeY), 1.0);
            // Example: a 50 by 100 section that is 1200 long gives planeSpan 100 and a saw span of
            // 1300.
            var length = planeSpan + sizeZ;
            var centerX = (minimumRawX + maximumRawX) / 2.0;
            var centerY = (minimumRawY + maximumRawY) / 2.0;

            // Each end text is parsed on its own; unreadable text gives a square cut rather than
            // an error.
            var start = ParseEnd(item.End1MiterAngleText);
            var end = ParseEnd(item.End2MiterAngleText);

            var operations = new List<FabricationStep>();
            if (item.Fabrications is not null)
            {
                for (var index = 0; index < item.Fabrications.Count; index++)
                {
                    // Blank or unknown fabrication types come back null and are dropped, but
                    // FabricationOrder still records the index in the full authored list, so the
                    // recorded indexes can have gaps.
                    var step = TryCompileOperation(
                        item.Fabrications[index], toWorkpiece, sizeX, sizeY, sizeZ);
                    if (step is null)
                        continue;
                    // Remember the authored index of the fabrication.
                    step.FabricationOrder = index;
                    operations.Add(step);
                }
            }

            // Sorts by Z, then X, then Y. List.Sort is not stable, so steps at exactly the same
            // point have no fixed relative order.
            operations.Sort(CompareAlongTheBar);

            var plan = new List<FabricationStep>
            {
                // The start saw, square or mitered, at the bar's low end.
                CreateSaw(
                    true,
                    start,
                    new Point3D(centerX, centerY, minimumZ),
                    length),
            };

            (int X, int Y, int Z)? activeAxis = null;
            // The first operation always gets a face step because activeAxis starts out null.
            foreach (var operation in operations)
            {
                var axis = AxisOf(operation);
                var dominant = DominantAxis(axis);
                // Only the signed dominant direction is compared. A hole on (0, 0.1, 0.99) after
                // one on (0, 0, 1) shares its face, while (0, 0, -1) starts a new one.
                if (activeAxis is null ||
                    activeAxis.Value.X != dominant.X ||
                    activeAxis.Value.Y != dominant.Y ||
                    activeAxis.Value.Z != dominant.Z)
                {
                    // The face step carries the operation's exact axis, not the rounded dominant
                    // direction.
                    plan.Add(new IndexFaceStep { Axis = axis });
                    activeAxis = dominant;
                }

                plan.Add(operation);
            }

            // The end saw sits at maximumZ, which after the shift in ToWorkpiece equals the bar
            // length sizeZ.
            plan.Add(
                CreateSaw(
                    false,
                    end,
                    new Point3D(centerX, centerY, maximumZ),
                    length));

            // Sequence is set only after the saws and face steps are in place, so it runs 0..n-1
            // over the whole plan, starting with the start saw.
            for (var index = 0; index < plan.Count; index++)
                plan[index].Sequence = index;

            // CornerA and CornerB are the transformed corners without re-sorting; StockLength
            // takes their min and max itself. ProfileLoop is the bounding rectangle at the start
            // face, listed min-min, max-min, max-max, min-max.
            return new FabricationProgram
            {
                PartNumber = item.PartNumber ?? string.Empty,
                Label = item.Label ?? string.Empty,
                Finish = item.Finish?.Name ?? string.Empty,
                Quantity = item.Quantity,
                ElevationCode = item.Elevation?.Code ?? string.Empty,
                AssemblyType = item.AssemblyType.ToString(),
                FabricationBlockName = item.FabricationBlockName,
                CutLength = item.Length,
                CornerA = Copy(toWorkpiece * item.BoxMin),
                CornerB = Copy(toWorkpiece * item.BoxMax),
                Start = start,
                End = end,
                ProfileLoop = new[]
                {
                    new Point3D(minimumRawX, minimumRawY, minimumZ),
                    new Point3D(maximumRawX, minimumRawY, minimumZ),
                    new Point3D(maximumRawX, maximumRawY, minimumZ),
                    new Point3D(minimumRawX, maximumRawY, minimumZ),
                },
                Steps = plan,
            };
        }

        /// <summary>
        /// Cut direction for a slot or pocket: the bar axis Z, or X when the cutter runs along Z,
        /// with the cutter axis component removed.
        /// </summary>
        public static Vector3D SlotAlong(Vector3D axis)
        {
            // Z is the reference unless the cutter lies nearly along Z (|Z| of 0.9 or more). In
            // that case X is used, so the projection below keeps a usable length.
            var reference = Math.Abs(axis.Z) < 0.9
                ? new Vector3D(0, 0, 1)
                : new Vector3D(1, 0, 0);
            // Example: axis (0.6, 0, 0.8) uses reference Z and gives parallel 0.8. Along is then
            // (-0.48, 0, 0.36), which normalises to (-0.8, 0, 0.6).
            var parallel = Vector3D.Dot(reference, axis);
            var along = new Vector3D(
                reference.X - axis.X * parallel,
                reference.Y - axis.Y * parallel,
                reference.Z - axis.Z * parallel);
            // Falls back to X when the projected vector is near zero, so Normalize always gets a
            // non-zero vector.
            if (along.Length < 1e-9)
                along = new Vector3D(1, 0, 0);
            along.Normalize();
            return along;
        }

        private static FabricationStep TryCompileOperation(
            FabricationData fabrication,
            Transformation toWorkpiece,
            double sizeX,
            double sizeY,
            double stockLength)
        {
            // Matching ignores case and surrounding spaces, so " hole " counts as HOLE.
            var kind = (fabrication.FabType ?? string.Empty).Trim().ToUpperInvariant();
            if (kind.Length == 0)
                return null;

            var center = Copy(toWorkpiece * fabrication.Center);
            // The direction is re-normalised after the transform; a zero direction stays zero.
            var axis = Unit(toWorkpiece * fabrication.Direction);
            // Computed for every type, though drill steps do not use it.
            var size = SlotSize(fabrication);
            var length = size.Item1;
            var width = size.Item2;

            switch (kind)
            {
                // HOLE and CIRCLE both compile to a round drilled hole.
                case "HOLE":
                case "CIRCLE":
                    // Through is judged against the bar's extent along the cutter's dominant axis.
                    // When that axis is Z, the extent is the full bar length sizeZ.
                    return new DrillStep
                    {
                        Center = center,
                        Axis = axis,
                        Diameter = fabrication.ToolDiameter,
                        Depth = fabrication.Depth,
                        Through = IsThrough(axis, fabrication.Depth, sizeX, sizeY, stockLength),
                        ToolName = fabrication.ToolName ?? string.Empty,
                        ToolKind = FabricationToolKind.Drill,
                    };
                case "SLOT":
                    return new SlotStep
                    {
                        Center = center,
                        Axis = axis,
                        Along = SlotAlong(axis),
                        Length = length,
                        Width = width,
                        Depth = fabrication.Depth,
                        ToolName = fabrication.ToolName ?? string.Empty,
                        ToolDiameter = fabrication.ToolDiameter,
                    };
                // RECTANGLE becomes a pocket built from the same fields as a slot.
                case "RECTANGLE":
                    return new PocketStep
                    {
                        Center = center,
                        Axis = axis,
                        Along = SlotAlong(axis),
                        Length = length,
                        Width = width,
                        Depth = fabrication.Depth,
                        ToolName = fabrication.ToolName ?? string.Empty,
                        ToolDiameter = fabrication.ToolDiameter,
                    };
                // Any other type yields null, so Compile skips it.
                default:
                    return null;
            }
        }

        /// <summary>
        /// Slot/pocket extents, falling back to the tool diameter when no box size is given.
        /// </summary>
        private static (double, double) SlotSize(FabricationData fabrication)
        {
            var length = Math.Abs(fabrication.BoxSize.X);
            var width = Math.Abs(fabrication.BoxSize.Y);
            // The tool diameter fills in only when both extents are zero. A box of (30, 0) keeps
            // length 30 and width 0.
            if (length <= 0.0 && width <= 0.0)
            {
                length = fabrication.ToolDiameter;
                width = fabrication.ToolDiameter;
            }

            return (length, width);
        }

        /// <summary>
        /// A drill is through when its depth reaches the bar's extent along the cutter's
        /// dominant axis.
        /// </summary>
        private static bool IsThrough(
            Vector3D axis,
            double depth,
            double sizeX,
            double sizeY,
            double stockLength)
        {
            var x = Math.Abs(axis.X);
            var y = Math.Abs(axis.Y);
            var z = Math.Abs(axis.Z);

            double extent;
            // Ties favour Z and then X, as in DominantAxis, so a 45° cutter in the XZ plane is
            // measured against the bar length.
            if (z >= x && z >= y)
                extent = stockLength;
            else if (x >= y)
                extent = sizeX;
            else
                extent = sizeY;

            // The 1e-6 tolerance counts a depth of 99.9999995 on a 100 extent as through. A zero
            // extent is never through.
            return extent > 0.0 && depth >= extent - 1e-6;
        }

        private static SawStep CreateSaw(
            bool atStart,
            FabricationEndCut end,
            Point3D planePoint,
            double span)
        {
            // The outward normal comes from the end flag and angle, so the start and end saws face
            // opposite ways along Z.
            return new SawStep
            {
                AtStart = atStart,
                Kind = end.Kind,
                AngleDegrees = end.AngleDegrees,
                PlanePoint = planePoint,
                OutwardNormal = FabricationEndGeometry.OutwardNormal(atStart, end.AngleDegrees),
                Span = span,
            };
        }

        /// <summary>
        /// Orders steps by Z along the bar, then by X, then by Y.
        /// </summary>
        private static int CompareAlongTheBar(FabricationStep left, FabricationStep right)
        {
            var a = CenterOf(left);
            var b = CenterOf(right);
            var compare = a.Z.CompareTo(b.Z);
            if (compare != 0)
                return compare;
            compare = a.X.CompareTo(b.X);
            if (compare != 0)
                return compare;
            return a.Y.CompareTo(b.Y);
        }

        private static Point3D CenterOf(FabricationStep step)
        {
            switch (step)
            {
                case DrillStep drill:
                    return drill.Center;
                case SlotStep slot:
                    return slot.Center;
                case PocketStep pocket:
                    return pocket.Center;
                default:
                    // Only drill, slot and pocket steps reach the comparer and the face logic,
                    // because TryCompileOperation builds nothing else; any other type throws.
                    return UnknownCenter(step);
            }
        }

        private static Vector3D AxisOf(FabricationStep step)
        {
            switch (step)
            {
                case DrillStep drill:
                    return drill.Axis;
                case SlotStep slot:
                    return slot.Axis;
                case PocketStep pocket:
                    return pocket.Axis;
                default:
                    return UnknownAxis(step);
            }
        }

        private static (int X, int Y, int Z) DominantAxis(Vector3D axis)
        {
            var x = Math.Abs(axis.X);
            var y = Math.Abs(axis.Y);
            var z = Math.Abs(axis.Z);
            // A zero vector takes the Z branch and gives (0, 0, 0), which differs from every real
            // direction and so gets its own face step.
            if (z >= x && z >= y)
                return (0, 0, Math.Sign(axis.Z));
            if (x >= y)
                return (Math.Sign(axis.X), 0, 0);
            return (0, Math.Sign(axis.Y), 0);
        }

        public static FabricationEndCut ParseEnd(string text)
        {
            if (string.IsNullOrWhiteSpace(text))
                return FabricationEndCut.Square;

            // The whole text must match: digits with an optional decimal part, an optional degree
            // sign and spaces, then L or R. For example, "45°L" gives -45 and "22.5 R" gives 22.5,
            // while "-45L" or a bare "45" falls back to square.
            var match = MiterText.Match(text.Trim());
            if (!match.Success)
                return FabricationEndCut.Square;

            // The regex admits only digits with an optional dot and fraction, and they are read
            // with the invariant culture.
            var angle = double.Parse(
                match.Groups["angle"].Value,
                NumberStyles.Float,
                CultureInfo.InvariantCulture);
            var side = match.Groups["side"].Value.Equals("L", StringComparison.OrdinalIgnoreCase) ? -1 : 1;
            // A zero angle on either side returns the shared Square instance; L negates the angle.
            return angle == 0.0 ? FabricationEndCut.Square : new FabricationEndCut(FabricationEndKind.Miter, side * angle);
        }

        private static readonly Regex MiterText = new(
            @"^(?<angle>\d+(?:\.\d+)?)\s*°?\s*(?<side>[LRlr])$",
            RegexOptions.CultureInvariant | RegexOptions.Compiled);

        private static Transformation ReadFabricationTransform(CutListItem item)
        {
            var matrix = item.Part?.EngineeringDetail?.FabricationTransform;
            // Any count other than exactly 16 values is treated as no transform.
            if (matrix is null || matrix.Length != 16)
                return Transformation.CreateIdentity();
            return new Transformation(matrix, true);
        }

        private static Vector3D Unit(Vector3D source)
        {
            var direction = new Vector3D(source.X, source.Y, source.Z);
            // Vectors of length 1e-12 or less are returned unnormalised, as a fresh copy.
            if (direction.Length > 1e-12)
                direction.Normalize();
            return direction;
        }

        /// <summary>
        /// Returned points are new objects, not the results of the transform calls themselves.
        /// </summary>
        private static Point3D Copy(Point3D point) => new(point.X, point.Y, point.Z);

        private static Point3D UnknownCenter(FabricationStep step) =>
            throw new InvalidOperationException($"Unhandled fabrication step '{step.GetType().Name}'.");

        private static Vector3D UnknownAxis(FabricationStep step) =>
            throw new InvalidOperationException($"Unhandled fabrication step '{step.GetType().Name}'.");
    }
}
