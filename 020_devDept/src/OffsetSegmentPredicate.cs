using devDept.Eyeshot.Entities;
using devDept.Geometry;

/// <summary>
/// Tells whether a piece of an offset curve is kept: the piece, the offset distance, the
/// extrusion direction and the regions it must stay out of.
/// </summary>
internal delegate bool OffsetSegmentPredicate(ICurve segment, double distance, Vector3D direction, Region[] regions);
