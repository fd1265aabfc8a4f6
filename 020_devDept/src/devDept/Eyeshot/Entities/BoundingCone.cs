using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
	public class BoundingCone
	{
		public Vector3D Axis;
		public double HalfAngle;

		public BoundingCone()
		{
		}

		public bool IsSubsetOf(BoundingCone other)
		{
            double angleBetween = Vector3D.AngleBetween(Axis, other.Axis);

			// Besides the direct test, the cone also counts as contained when its axis points the
			// opposite way, using PI minus the angle; both tests are strict, so touching
			// boundaries fail.
			if ((angleBetween + HalfAngle) < other.HalfAngle || ((System.Math.PI - angleBetween) + HalfAngle) < other.HalfAngle)
				return true;

			return false;
		}

		public override String ToString()
		{ 
			return String.Format("axis = [x={0:0.00} y={1:0.00} z={2:0.00}], halfAngle = {3:0.00} ({4:0.00}°)", Axis.X, Axis.Y, Axis.Z, HalfAngle, Utility.RadToDeg(HalfAngle));
		}

		public bool Contains(Vector3D v, double tol = 0.01)
		{
			var tmp = (Vector3D)Axis.Clone();
			tmp.Normalize();

			// Only Axis is normalized; v must already be unit length, or Acos gets a wrong cosine.
			// The cosine is clamped to [-1, 1], so Acos never returns NaN.
			var angleBetween = Math.Acos(Math.Max(-1.0, Math.Min(1.0, Vector3D.Dot(v, tmp))));
            
            // Directions up to tol radians outside the half angle still count as inside.
            return angleBetween <= HalfAngle || Math.Abs(angleBetween - HalfAngle) <= tol;
		}
	}


}
