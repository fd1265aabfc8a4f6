/*
 * Carries the viewport whose camera moved to camera-move event handlers.
 */
using System;
using devDept.Geometry;

namespace devDept.Eyeshot.Control
{
	public class CameraMoveEventArgs : EventArgs
	{
		public CameraMoveEventArgs(Viewport viewport)
		{
			Viewport = viewport;
		}

		public Viewport Viewport { get; }
	}
}
