/*
 * Adds a sketch point at the cursor location on every click. The point goes on the "Points" layer,
 * with colour and line weight set by entity.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System.Windows.Input;

namespace devDept.CustomControls.Controls.Sketch
{
	public class PointState : SnapState
	{
		public PointState()
		{
			IsDrawing = true;
			UIMessage = "Click to add a point";
		}

		public override void OnMouseDown(MouseEventArgs mea)
		{
			// base.OnMouseDown is not called, so no click is recorded in Clicks.
			var point = State.Design.CurrentSketch.AddPoint(mousePlnLoc);
			if (point != null)
			{
				point.LineWeightMethod = colorMethodType.byEntity;
				point.ColorMethod = colorMethodType.byEntity;
				point.LayerName = "Points";
			}
		}
	}
}
