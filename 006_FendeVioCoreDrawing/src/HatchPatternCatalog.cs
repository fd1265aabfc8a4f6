/*
 * Builds the BLOCK, BRICK and CONC hatch patterns, the names that panel infills map to, as lists
 * of hatch lines measured in inches. Every line passes through CreateLine, which converts its
 * angle from degrees to radians and packs the origin, the offset between successive parallel lines
 * and a dash pattern. In the dash pattern, positive values are dashes, negative values are gaps
 * and zero is a dot. Each call returns a new HatchPattern instance.
 */
using devDept.Eyeshot;
using devDept.Geometry;

namespace FendeVio.Core.Drawing;

public static class HatchPatternCatalog {
    public const double BlockModuleInches = 8.0;
    public const double BrickLengthInches = 8.0;
    /// <summary>
    /// Equals 8/3, so three brick courses fill one 8-inch block module.
    /// </summary>
    public const double BrickCourseInches = 2.6666666666666665;

    /// <summary>
    /// Horizontal bed joints lie every 8 in. The vertical joints are 8 on and 8 off and are offset
    /// 8 by 8, so neighbouring joint lines draw in alternating courses.
    /// </summary>
    public static HatchPattern Block() => new(
        "BLOCK",
        [
            Continuous(0, BlockModuleInches),
            Dashed(90, 0, BlockModuleInches, BlockModuleInches, 8, -8)
        ]);

    /// <summary>
    /// Bed joints lie every 8/3 in. The vertical joints are 4 in apart, drawn one course on and one
    /// course off and shifted by one course, so the head joints stagger by half a brick length.
    /// </summary>
    public static HatchPattern Brick() => new(
        "BRICK",
        [
            Continuous(0, BrickCourseInches),
            Dashed(90, 0, BrickCourseInches, BrickLengthInches / 2.0, 8f / 3f, -8f / 3f)
        ]);

    /// <summary>
    /// Thirteen lines at mixed angles and origins give an irregular texture. The last four use
    /// zero-length dashes, so they are drawn as dots between gaps.
    /// </summary>
    public static HatchPattern Conc() => new(
        "CONC",
        [
            Line(50.0, 0, 0, 4.12975034, -5.89789472, .75f, -8.25f),
            Line(355.0, 0, 0, -2.03781207, 7.3723684, .6f, -6.6f),
            Line(100.45144446, .59771681, -0.05229344, 5.7305871, -6.9397673, 0.63740194f, -7.011421f),
            Line(46.1842, 0, 2, 6.19462554, -8.84684596, 1.125f, -12.375f),
            Line(96.63563549, .88936745, 1.86206693, 8.59588239, -10.40964966, 0.95610344f, -10.517138f),
            Line(351.18416399, 0, 2, 7.74327494, 11.05855746, 0.9f, -9.9f),
            Line(21.0, 1, 1.5, 4.12975034, -5.89789472, .75f, -8.25f),
            Line(326.0, 1, 1.5, -2.03781207, 7.3723684, .6f, -6.6f),
            Line(71.45144474, 1.49742254, 1.16448426, 5.7305871, -6.9397673, 0.6374019f, -7.011421f),
            Line(37.5, 0, 0, 2.123, 2.567, 0f, -6.52f, 0f, -6.7f, 0f, -6.625f),
            Line(7.5, 0, 0, 3.123, 3.567, 0f, -3.82f, 0f, -6.37f, 0f, -2.525f),
            Line(-32.5, -2.23, 0, 4.6234, 2.678, 0f, -2.5f, 0f, -7.8f, 0f, -10.35f),
            Line(-42.5, -3.23, 0, 3.6234, 4.678, 0f, -3.25f, 0f, -5.18f, 0f, -7.35f)
        ]);

    /// <summary>
    /// An empty dash array gives a solid line; only the angle and the perpendicular spacing vary.
    /// </summary>
    private static HatchPatternLine Continuous(double angleDegrees, double spacing) =>
        CreateLine(angleDegrees, 0, 0, 0, spacing, []);

    /// <summary>
    /// The origin X is always 0 here, unlike Line, which takes both origin coordinates.
    /// </summary>
    private static HatchPatternLine Dashed(
        double angleDegrees,
        double originY,
        double deltaX,
        double deltaY,
        params float[] pattern) => CreateLine(angleDegrees, 0, originY, deltaX, deltaY, pattern);

    private static HatchPatternLine Line(
        double angleDegrees,
        double originX,
        double originY,
        double deltaX,
        double deltaY,
        params float[] pattern) => CreateLine(angleDegrees, originX, originY, deltaX, deltaY, pattern);

    private static HatchPatternLine CreateLine(
        double angleDegrees,
        double originX,
        double originY,
        double deltaX,
        double deltaY,
        float[] pattern) => new(
            DegToRad(angleDegrees),
            new Point2D(originX, originY),
            deltaX,
            deltaY,
            pattern);

    private static double DegToRad(double degrees) => degrees * Math.PI / 180.0;
}
