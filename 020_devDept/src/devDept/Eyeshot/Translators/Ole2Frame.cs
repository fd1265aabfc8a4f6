/*
 * An image entity placed on a plane with a width and height, built unlit from raw image bytes,
 * copied through the protected copy constructor and converted to and from Ole2FrameSurrogate for
 * serialization.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Serialization;
using System;
using System.Drawing;
using System.Runtime.Serialization;

namespace devDept.Eyeshot.Translators
{
	[Serializable]
	public class Ole2Frame : Picture
	{
		#region Constructor(s)

		public Ole2Frame(Plane plane, double width, double height, byte[] image) : base(plane, width, height, image, false)
		{
			Lighted = false;
		}

		protected Ole2Frame(Ole2Frame another, bool keepTessellation = false) : base(another, keepTessellation)
		{
		}

		protected Ole2Frame(SerializationInfo info, StreamingContext context) : base(info, context) { }

		/// <summary>
		/// A surrogate with a null Image passes null image bytes to the base constructor.
		/// </summary>
		protected internal Ole2Frame(Ole2FrameSurrogate surrogate)
			: this(surrogate.Plane, surrogate.Width, surrogate.Height, surrogate.Image?.Data)
		{
		}
		
		#endregion

		#region ICloneable Members

		public override object Clone() => new Ole2Frame(this, false);
		/// <summary>
		/// Tessellation is kept unless RegenMode is RegenAndCompile.
		/// </summary>
		public override object CloneWithTessellation() => new Ole2Frame(this, RegenMode != regenType.RegenAndCompile);

		#endregion
		
		public override EntitySurrogate ConvertToSurrogate() => new Ole2FrameSurrogate(this);
	}
}
