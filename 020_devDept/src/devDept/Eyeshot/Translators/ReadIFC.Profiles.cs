using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using Xbim.Ifc4.Interfaces;

namespace devDept.Eyeshot.Translators
{
    public partial class ReadIFC
    {
        /// <summary>
        /// The region of a profile: its outer curve with the inner curves of a profile with voids as
        /// holes, on the plane they lie in, and the centre of the outer curve's box. An open curve
        /// is closed (by <see cref="CloseCurve"/>) when <paramref name="isClosed"/> asks for a
        /// closed item; otherwise a profile with an open curve makes no region.
        /// </summary>
        private Region GetRegion(IIfcProfileDef profile, out Point3D center, bool isClosed)
        {
            center = Point3D.Origin;
            var outer = CreateProfileCurve(profile);
            if (outer == null)
                return null;

            var contours = new List<ICurve> { outer };
            if (profile is IIfcArbitraryProfileDefWithVoids withVoids)
            {
                foreach (var inner in withVoids.InnerCurves)
                {
                    var curve = ConvertCurve(inner, true, null, null);
                    if (curve != null)
                        contours.Add(curve);
                }
            }

            for (int i = 0; i < contours.Count; i++)
            {
                if (contours[i].IsClosed)
                    continue;
                if (!isClosed)
                    return null;
                var curve = contours[i];
                CloseCurve(ref curve, ComputeDeviation(curve));
                contours[i] = curve;
            }

            contours[0].GetApproximatedBoundingBox(out Point3D min, out Point3D max);
            center = new Point3D((min.X + max.X) / 2, (min.Y + max.Y) / 2, (min.Z + max.Z) / 2);
            return new Region(contours.ToArray());
        }
    }
}
