/*
 * Draws chained line segments: the second click adds the first line, and every later click extends
 * the previous line to the newest click, keeping the result in _prevLine. Clicks build up until
 * Init clears them, and the preview always runs from the last click to the cursor.
 */
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using devDept.Graphics;
using System.Linq;
using System.Windows.Input;

namespace devDept.CustomControls.Controls.Sketch
{
	public class LineState : SnapState
	{
		private Line _prevLine;

		public LineState()
		{
			IsDrawing = true;
			Init();
		}

		public override void OnMouseDown(MouseEventArgs mea)
		{
			base.OnMouseDown(mea);

			if (Clicks.Count < 2)
				return;

			UIMessage = "Click again to add a new line";

			// Exactly two clicks start a new chain; at any higher count the last line is extended.
			if (Clicks.Count == 2)
				_prevLine = State.Design.AddLine(Clicks[0], Clicks[1]);
			else
				_prevLine = State.Design.ExtendLine(_prevLine, Clicks.Last());
		}

		public override void DrawOverlay()
		{
			base.DrawOverlay();

			//Draw the entity that is being created.
			if (Clicks.Count > 0)
				State.Design.Draw(new Line(State.Design.CurrentSketch.DrawingPlane, Clicks.Last().Position, mousePlnLoc));
		}

		public override void Init()
		{
			UIMessage = "Click to add the first point of the line";
			base.Init();
		}
	}
}
