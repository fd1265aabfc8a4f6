namespace devDept.Eyeshot.Entities
{
	/// <summary>
	/// Defines the region method used for sweeping a profile along a guide.
	/// </summary>
	public enum sweepMethodType
	{
		/// <summary>
		/// Uses the Frenet-Serret method to construct a frame based on the properties of the guide curve.
		/// <para>Frenet frames are constructed by mapping the orientation of the Darboux frame on regular curves.</para>
		/// </summary>
		FrenetSerret,
		/// <summary>
		/// Uses a Rotation Minimizing Frame (RMF) to construct a frame that considers the directions of the
		/// transversal curvatures of the guide curve.
		/// <para>Rotation Minimizing Frames are constructed by mapping the directions of the transvers curvatures of regular curves.</para>
		/// </summary>
		RotationMinimizingFrames,
		/// <summary>
		/// Uses a road-like mechanism to prevent any rolling of the construction frames along the guide curve.
		/// Roadlike curves always keep their up direction coplanar with the world XZ plane.
		/// </summary>
		/// <remarks>
		/// <para><b>Warning:</b> This method is able to position profiles parallel to very short guides and in outstanding cases when no other method is, A single roadlike method can position a profile perpendicular to a straight guide that is larger than the profile.</para>
		/// </remarks>
		RoadlikeTop,
		/// <summary>
		/// Uses a road-like mechanism to prevent any rolling of the construction frames along the guide curve.
		/// Roadlike curves always keep their up direction coplanar with the world YZ plane.
		/// </summary>
		/// <remarks>
		/// <para><b>Warning:</b> This method is able to position profiles parallel to very short guides and in outstanding cases when no other method is, A single roadlike method can position a profile perpendicular to a straight guide that is larger than the profile.</para>
		/// </remarks>
		RoadlikeFront,
		/// <summary>
		/// Uses a road-like mechanism to prevent any rolling of the construction frames along the guide curve.
		/// Roadlike curves always keep their up direction coplanar with the world XY plane.
		/// </summary>
		/// <remarks>
		/// <para><b>Warning:</b> This method is able to position profiles parallel to very short guides and in outstanding cases when no other method is, A single roadlike method can position a profile perpendicular to a straight guide that is larger than the profile.</para>
		/// </remarks>
		RoadlikeRight
	}
}
