/*
 * Converts a parsed shape symbol into entities by running its command list with a pen that starts
 * at the given location. Some commands change pen state: up or down, a position stack, or the
 * vector length. Others move the pen by an offset multiplied by vector length and scale, adding a
 * Line, Arc or LinearPath while the pen is down. A subshape command calls ConvertSymbol
 * recursively from the current pen and continues from where that call leaves the pen. The final
 * pen position and a box over each entity's end points come back through the out parameters.
 */
using devDept.Eyeshot;
using devDept.Geometry;

internal sealed class SymbolGeometryBuilder {

    /// <summary>
    /// Steps for the sixteen RegularLine directions, going counterclockwise from +X: index 0 is
    /// (1,0), 4 is (0,1), 8 is (-1,0) and 12 is (0,-1). They are not normalised, so index 2 is
    /// (1,1) and a diagonal moves the full length on both axes.
    /// </summary>
    private static readonly double[] DirectionX = new double[] {
        1.0F,
        1.0F,
        1.0F,
        0.5F,
        (float)(0),
        -0.5F,
        -1.0F,
        -1.0F,
        -1.0F,
        -1.0F,
        -1.0F,
        -0.5F,
        (float)(0),
        0.5F,
        1.0F,
        1.0F,
    };

    /// <summary>
    /// Pairs with DirectionX by index, so both must keep sixteen entries.
    /// </summary>
    private static readonly double[] DirectionY = new double[] {
        (float)(0),
        0.5F,
        1.0F,
        1.0F,
        1.0F,
        1.0F,
        1.0F,
        0.5F,
        (float)(0),
        -0.5F,
        -1.0F,
        -1.0F,
        -1.0F,
        -1.0F,
        -1.0F,
        -0.5F,
    };

    /// <summary>
    /// Eight steps at 45-degree intervals counterclockwise from +X, paired with QuadrantY by index.
    /// </summary>
    private static readonly double[] QuadrantX = new double[] {
        1.0F,
        1.0F,
        (float)(0),
        -1.0F,
        -1.0F,
        -1.0F,
        (float)(0),
        1.0F,
    };

    private static readonly double[] QuadrantY = new double[] {
        (float)(0),
        1.0F,
        1.0F,
        1.0F,
        (float)(0),
        -1.0F,
        -1.0F,
        -1.0F,
    };

    /// <summary>
    /// withParams is null for items that are not ShapeSymbolComponentWithParams, so each command
    /// that reads Params needs that item type. vectorLength is a copy, so scaling it lasts only for
    /// this call and the subshapes it draws.
    /// </summary>
    public static void ConvertSymbol(ShapeSymbol shape, Point3D location, double vectorLength, double scale, out System.Collections.Generic.IEnumerable<devDept.Eyeshot.Entities.Entity> entities, out double endX, out double endY, out Point2D boundaryMin, out Point2D boundaryMax) {
        double penX;
        double penY;
        double nextX;
        double nextY;
        ShapeSymbolComponentWithParams withParams;
        System.Collections.Generic.List<devDept.Eyeshot.Entities.Entity> result;
        Point2D start;
        Point2D end;
        var penDown = true;
        var skipNext = false;
        double bulge;
        Vector3D chord;
        Vector3D normal;
        double startAngle;
        double sweep;
        double radius;
        devDept.Eyeshot.Entities.Arc arc;
        // Local to this call, so a subshape gets its own stack.
        var stack = new System.Collections.Generic.Stack<Point3D>();
        result = new System.Collections.Generic.List<devDept.Eyeshot.Entities.Entity>();
        penX = location.X;
        penY = location.Y;
        nextX = penX;
        nextY = penY;
        boundaryMax = new Point2D((0), (0));
        boundaryMin = new Point2D((0), (0));
        var command = default(ShapeCommand);
        var subShape = default(ShapeSymbol);
        var subEntities = default(System.Collections.Generic.IEnumerable<devDept.Eyeshot.Entities.Entity>);
        foreach (var item in shape.Items) {
            // Drops exactly one following item, whatever its command.
            if (skipNext) {
                skipNext = false;
                continue;
            }
            withParams = item as ShapeSymbolComponentWithParams;
            command = item.Command;
            switch (command) {
                case ShapeCommand.ProcessNextCommandOnlyIfVerticalText:
                    skipNext = true;
                    break;
                case ShapeCommand.PenDown:
                    penDown = true;
                    break;
                case ShapeCommand.PenUp:
                    penDown = false;
                    break;
                case ShapeCommand.PushCurrentLocationOntoStack:
                    stack.Push(new Point3D(penX, penY));
                    break;
                case ShapeCommand.PopCurrentLocationFromStack:
                    // Pop throws InvalidOperationException on an empty stack; next is reset too,
                    // so pen and target both sit on the popped point.
                    var popped = stack.Pop();
                    penX = nextX = popped.X;
                    penY = nextY = popped.Y;
                    break;
                case ShapeCommand.MultiplyVectorLengths:
                    // Applies to all later moves, arcs and subshapes in this shape; multiplying by
                    // 2 then dividing by 4 leaves half the length.
                    vectorLength *= withParams.Params[(0)];
                    break;
                case ShapeCommand.DivideVectorLengths:
                    vectorLength /= withParams.Params[(0)];
                    break;
                case ShapeCommand.XYDisplacement:
                    // Example: params (3, -2) with vectorLength 1 and scale 2 move the pen by (6,
                    // -4); the pen moves even when up, but a Line is added only when it is down.
                    nextX = penX + (withParams.Params[(0)] * vectorLength * scale);
                    nextY = penY + (withParams.Params[(1)] * vectorLength * scale);
                    if (penDown) {
                        result.Add(new devDept.Eyeshot.Entities.Line(penX, penY, nextX, nextY));
                    }
                    penX = nextX;
                    penY = nextY;
                    break;
                case ShapeCommand.MultipleXYDisplacements:
                    // Reads X,Y pairs, each relative to the pen left by the previous pair, so the
                    // count must be even.
                    for (var index = (0); index <= (withParams.Params.Length - 1); index += 2) {
                        nextX = penX + (withParams.Params[index] * vectorLength * scale);
                        nextY = penY + (withParams.Params[(index + 1)] * vectorLength * scale);
                        if (penDown) {
                            result.Add(new devDept.Eyeshot.Entities.Line(penX, penY, nextX, nextY));
                        }
                        penX = nextX;
                        penY = nextY;
                    }
                    break;
                case ShapeCommand.RegularLine:
                    // Direction must be 0 to 15; Length 3 with Direction 4 moves (0, 3) times
                    // vectorLength and scale.
                    var regularLine = (ShapeSymbolRegularLine)item;
                    nextX = penX + (regularLine.Length * DirectionX[regularLine.Direction] * vectorLength * scale);
                    nextY = penY + (regularLine.Length * DirectionY[regularLine.Direction] * vectorLength * scale);
                    if (penDown) {
                        result.Add(new devDept.Eyeshot.Entities.Line(penX, penY, nextX, nextY));
                    }
                    penX = nextX;
                    penY = nextY;
                    break;
                case ShapeCommand.ArcDefinedByXYDisplacementAndBulge:
                    nextX = penX + (withParams.Params[(0)] * vectorLength * scale);
                    nextY = penY + (withParams.Params[(1)] * vectorLength * scale);
                    // A parameter of 127 gives bulge 1.0. The normal is the chord turned a quarter
                    // turn clockwise and as long as the chord, so the arc passes bulge times half
                    // the chord off the chord midpoint. Example: chord (10, 0) with 127 gives
                    // normal (0, -10) and middle point start + (5, -5), a half circle below the
                    // chord.
                    bulge = withParams.Params[(2)] / 127d;
                    chord = new Vector3D(nextX - penX, nextY - penY);
                    normal = Vector3D.Cross(chord, Vector3D.AxisZ);
                    if (penDown) {
                        var arcStart = new Point3D(penX, penY);
                        arc = new devDept.Eyeshot.Entities.Arc(arcStart, arcStart + (chord / 2) + (normal * bulge / 2), new Point3D(nextX, nextY), false);
                        result.Add(arc);
                    }
                    penX = nextX;
                    penY = nextY;
                    break;
                case ShapeCommand.MultipleBulgeSpecifiedArcs:
                    for (var index = (0); index <= (withParams.Params.Length - 1); index += 3) {
                        nextX = penX + (withParams.Params[index] * vectorLength * scale);
                        nextY = penY + (withParams.Params[(index + 1)] * vectorLength * scale);
                        // In this multi-arc form the bulge is a ratio of the chord length, as in
                        // the single-arc command above.
                        bulge = withParams.Params[(index + 2)] / 127d;
                        chord = new Vector3D(nextX - penX, nextY - penY);
                        normal = Vector3D.Cross(chord, Vector3D.AxisZ);
                        if (penDown) {
                            var segmentStart = new Point3D(penX, penY);
                            try {
                                // If this vector is zero, or building it or the arc throws, the
                                // same three points are added as a LinearPath, so each pen-down
                                // segment adds one entity.
                                var planeNormal = new Vector3D(segmentStart, segmentStart + (chord / 2) + (normal * bulge / 2), new Point3D(nextX, nextY));
                                if (!planeNormal.IsZero) {
                                    arc = new devDept.Eyeshot.Entities.Arc(segmentStart, segmentStart + (chord / 2) + (normal * bulge / 2), new Point3D(nextX, nextY), false);
                                    result.Add(arc);
                                } else {
                                    var path = new devDept.Eyeshot.Entities.LinearPath(new Point3D[] {
                                        segmentStart,
                                        segmentStart + (chord / 2) + (normal * bulge / 2),
                                        new Point3D(nextX, nextY),
                                    });
                                    result.Add(path);
                                }
                            } catch (System.Exception) {
                                var fallbackPath = new devDept.Eyeshot.Entities.LinearPath(new Point3D[] {
                                    segmentStart,
                                    segmentStart + (chord / 2) + (normal * bulge / 2),
                                    new Point3D(nextX, nextY),
                                });
                                result.Add(fallbackPath);
                            }
                        }
                        penX = nextX;
                        penY = nextY;
                    }
                    break;
                case ShapeCommand.OctantArc:
                    // Params[0] is the radius in vector units. Params[1] gives the direction by
                    // its sign, the start octant in bits 4 to 6 and the octant count in the low
                    // four bits, with 0 meaning a full circle. Example: 0x24 starts at 90 degrees
                    // and sweeps four octants to 270.
                    int octantCode = withParams.Params[1];
                    var octantDirection = octantCode < 0 ? -1 : 1;
                    startAngle = Utility.DegToRad(45 * ((octantCode & 0x70) >> 4));
                    var octantCount = octantCode & 0xF;
                    sweep = Utility.DegToRad(45 * octantCount);
                    if (sweep == 0) {
                        sweep = 2 * System.Math.PI;
                    }
                    var octantEnd = startAngle + (sweep * octantDirection);
                    radius = withParams.Params[(0)] * vectorLength * scale;
                    // The center is placed so the pen lies on the circle at startAngle; the pen
                    // then moves to the arc end even when it is up.
                    arc = new devDept.Eyeshot.Entities.Arc(new Point3D(penX - (System.Math.Cos(startAngle) * radius), penY - (System.Math.Sin(startAngle) * radius), (0)), radius, startAngle, octantEnd);
                    if (penDown) {
                        result.Add(arc);
                    }
                    penX = arc.EndPoint.X;
                    penY = arc.EndPoint.Y;
                    break;
                case ShapeCommand.DrawSubshapeNumberGiven:
                    // The first parameter, taken as a char, keys the owning shape set; a missing
                    // key draws nothing and leaves the pen where it is.
                    shape.Owner.Shapes.TryGetValue((char)withParams.Params[(0)], out subShape);
                    if (subShape != null) {
                        // Writes the subshape's pen end straight into penX and penY and overwrites
                        // both boundary outputs, which are computed again below; its vectorLength
                        // changes do not come back.
                        ConvertSymbol(subShape, new Point3D(penX, penY), vectorLength, scale, out subEntities, out penX, out penY, out boundaryMin, out boundaryMax);
                        result.AddRange(subEntities);
                    }
                    break;
                case ShapeCommand.FractionalArc:
                    double startOffset = withParams.Params[(0)];
                    double endOffset = withParams.Params[(1)];
                    double radiusHigh = withParams.Params[(2)];
                    // Params[2] counts units of 256 added to Params[3]: 1 and 4 give 260 vector
                    // units.
                    radius = (withParams.Params[(3)] + (256 * radiusHigh)) * vectorLength * scale;
                    int arcCode = withParams.Params[(4)];
                    var arcDirection = arcCode < 0 ? -1 : 1;
                    // As in the octant arc, the direction sign is not applied to the start octant
                    // here.
                    startAngle = 45 * ((arcCode & 0x70) >> 4);
                    var arcOctants = arcCode & 0xF;
                    // A nonzero end offset drops one octant from the count, and a count of 0 then
                    // means all 8.
                    if (endOffset != 0) {
                        arcOctants -= 1;
                    }
                    if (arcOctants == 0) {
                        arcOctants = 8;
                    }
                    var arcEnd = startAngle + (arcDirection * arcOctants * 45);
                    // Offsets are in steps of 45/256 degree. Example: code 0x13 with offsets 128
                    // and 64 keeps 2 octants, so arcEnd is 45 + 90 = 135; start becomes 45 + 22.5
                    // = 67.5 and end becomes 135 + 11.25 = 146.25 degrees.
                    startAngle = Utility.DegToRad((startOffset * 45 / 256) + startAngle);
                    arcEnd = Utility.DegToRad((endOffset * 45 / 256) + arcEnd);
                    arc = new devDept.Eyeshot.Entities.Arc(new Point3D(penX - (System.Math.Cos(startAngle) * radius), penY - (System.Math.Sin(startAngle) * radius), (0)), radius, startAngle, arcEnd);
                    if (penDown) {
                        result.Add(arc);
                    }
                    penX = arc.EndPoint.X;
                    penY = arc.EndPoint.Y;
                    break;
                default:
                    // An unhandled command aborts the whole conversion, including any enclosing
                    // subshape calls.
                    throw new System.NotSupportedException();
            }
        }
        entities = result;
        // endX/endY come from the pen position after the last command, whichever command moved
        // it.
        endX = penX;
        endY = penY;
        // The box uses only each entity's start and end point as an ICurve, so an arc's bulge and
        // a LinearPath's middle vertex are not counted. With no entities the box runs from (0, 0)
        // to the final pen position.
        if (result.Count > 0) {
            start = ((devDept.Eyeshot.Entities.ICurve)result[(0)]).StartPoint;
            end = ((devDept.Eyeshot.Entities.ICurve)result[(0)]).EndPoint;
            boundaryMin = new Point2D(System.Math.Min(start.X, end.X), System.Math.Min(start.Y, end.Y));
            boundaryMax = new Point2D(System.Math.Max(start.X, end.X), System.Math.Max(start.Y, end.Y));
            for (var index = 1; index <= result.Count - 1; index++) {
                start = ((devDept.Eyeshot.Entities.ICurve)result[index]).StartPoint;
                end = ((devDept.Eyeshot.Entities.ICurve)result[index]).EndPoint;
                if (start.X > boundaryMax.X) {
                    boundaryMax.X = start.X;
                }
                if (start.Y > boundaryMax.Y) {
                    boundaryMax.Y = start.Y;
                }
                if (start.X < boundaryMin.X) {
                    boundaryMin.X = start.X;
                }
                if (start.Y < boundaryMin.Y) {
                    boundaryMin.Y = start.Y;
                }
                if (end.X > boundaryMax.X) {
                    boundaryMax.X = end.X;
                }
                if (end.Y > boundaryMax.Y) {
                    boundaryMax.Y = end.Y;
                }
                if (end.X < boundaryMin.X) {
                    boundaryMin.X = end.X;
                }
                if (end.Y < boundaryMin.Y) {
                    boundaryMin.Y = end.Y;
                }
            }
        } else {
            boundaryMin = new Point2D((0), (0));
            boundaryMax = new Point2D(penX, penY);
        }
    }
}
