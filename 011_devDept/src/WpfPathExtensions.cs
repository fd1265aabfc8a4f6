/*
 * Converts WPF path segments into GDI+ GraphicsPath geometry. The dispatcher picks a per-type
 * overload. Each overload appends from the current pen point and returns the new end point, so the
 * segments of a figure can be chained. Quadratic curves are raised to cubic Béziers, and arcs are
 * flattened by WPF into other segments that go back through the dispatcher.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows;
using System.Windows.Media;

internal static class WpfPathExtensions
{
	internal static PointF AppendSegment(this PathSegment segment, PointF start, GraphicsPath path)
	{
		// An unstroked segment is only logged and is still appended like any other.
		if (!segment.IsStroked)
		{
			DiagnosticLog.Trace(ResourceDecoder.Lookup(665505216), new object[0]);
		}
		// Each call below binds at compile time to the private overload for the matched type, so
		// the dispatcher does not call itself here.
		if (segment is System.Windows.Media.ArcSegment arcSegment)
		{
			start = arcSegment.AppendSegment(start, path);
		}
		else if (segment is BezierSegment bezierSegment)
		{
			start = bezierSegment.AppendSegment(start, path);
		}
		else if (segment is System.Windows.Media.LineSegment lineSegment)
		{
			start = lineSegment.AppendSegment(start, path);
		}
		else if (segment is PolyBezierSegment polyBezierSegment)
		{
			start = polyBezierSegment.AppendSegment(start, path);
		}
		else if (segment is PolyLineSegment polyLineSegment)
		{
			start = polyLineSegment.AppendSegment(start, path);
		}
		else if (segment is PolyQuadraticBezierSegment polyQuadraticBezierSegment)
		{
			start = polyQuadraticBezierSegment.AppendSegment(start, path);
		}
		else
		{
			if (!(segment is QuadraticBezierSegment quadraticBezierSegment))
			{
				// Any other segment type throws, with its type name in the message.
				throw new ArgumentOutOfRangeException(ResourceDecoder.Lookup(665505309), segment.GetType().ToString());
			}
			start = quadraticBezierSegment.AppendSegment(start, path);
		}
		return start;
	}

	private static PointF AppendSegment(this System.Windows.Media.LineSegment segment, PointF start, GraphicsPath path)
	{
		PointF end = segment.Point.ToPointF();
		path.AddLine(start, end);
		return end;
	}

	/// <summary>
	/// The start point is prepended so the polyline continues from the pen; for example, start
	/// (0,0) with points (1,0) and (1,1) ends at (1,1).
	/// </summary>
	private static PointF AppendSegment(this PolyLineSegment segment, PointF start, GraphicsPath path)
	{
		PointF[] points = new PointF[segment.Points.Count + 1];
		int count = 0;
		points[count++] = start;
		foreach (System.Windows.Point point in segment.Points)
		{
			points[count++] = point.ToPointF();
		}
		path.AddLines(points);
		return points[count - 1];
	}

	private static PointF AppendSegment(this BezierSegment segment, PointF start, GraphicsPath path)
	{
		PointF end = segment.Point3.ToPointF();
		path.AddBezier(start, segment.Point1.ToPointF(), segment.Point2.ToPointF(), end);
		return end;
	}

	/// <summary>
	/// With the start prepended, a segment holding whole triples of points gives AddBeziers the
	/// 3n+1 points it expects.
	/// </summary>
	private static PointF AppendSegment(this PolyBezierSegment segment, PointF start, GraphicsPath path)
	{
		PointF[] points = new PointF[segment.Points.Count + 1];
		int count = 0;
		points[count++] = start;
		foreach (System.Windows.Point point in segment.Points)
		{
			points[count++] = point.ToPointF();
		}
		path.AddBeziers(points);
		return points[points.Length - 1];
	}

	private static PointF AppendSegment(this QuadraticBezierSegment segment, PointF start, GraphicsPath path)
	{
		PointF[] cubicPoints = new PointF[3];
		WpfPathExtensions.ToCubicControlPoints(start, segment.Point1.ToPointF(), segment.Point2.ToPointF(), cubicPoints, 0);
		path.AddBezier(start, cubicPoints[0], cubicPoints[1], cubicPoints[2]);
		return cubicPoints[2];
	}

	private static PointF AppendSegment(this PolyQuadraticBezierSegment segment, PointF start, GraphicsPath path)
	{
		// Each quadratic pair becomes three cubic points; for example, 4 points need 3·4/2 + 1 = 7
		// slots, the start plus two groups of three.
		PointF[] points = new PointF[3 * segment.Points.Count / 2 + 1];
		int count = 0;
		points[count++] = start;
		for (int i = 0; i < segment.Points.Count; i = i + 2)
		{
			// Each curve starts from the previous curve's end point, which is the last slot
			// already filled.
			WpfPathExtensions.ToCubicControlPoints(points[count - 1], segment.Points[i].ToPointF(), segment.Points[i + 1].ToPointF(), points, count);
			count = count + 3;
		}
		path.AddBeziers(points);
		return points[points.Length - 1];
	}

	/// <summary>
	/// Raises a quadratic curve to a cubic one with the same shape. The control points lie two
	/// thirds of the way from each end toward the quadratic control. Example: start (0,0), control
	/// (3,3) and end (6,0) give (2,2), (4,2) and (6,0).
	/// </summary>
	private static void ToCubicControlPoints(PointF start, PointF control, PointF end, PointF[] target, int offset)
	{
		target[offset].X = start.X + 2f * (control.X - start.X) / 3f;
		target[offset].Y = start.Y + 2f * (control.Y - start.Y) / 3f;
		target[offset + 1].X = control.X + (end.X - control.X) / 3f;
		target[offset + 1].Y = control.Y + (end.Y - control.Y) / 3f;
		target[offset + 2].X = end.X;
		target[offset + 2].Y = end.Y;
	}

	private static PointF AppendSegment(this System.Windows.Media.ArcSegment segment, PointF start, GraphicsPath path)
	{
		// The arc is wrapped in a closed figure starting at the pen point so that WPF can turn it
		// into simpler segments.
		PathGeometry arcGeometry = new PathGeometry
		{
			Figures = new PathFigureCollection
			{
				new PathFigure
				{
					IsFilled = true,
					IsClosed = true,
					StartPoint = new System.Windows.Point((double)start.X, (double)start.Y),
					Segments = new PathSegmentCollection { segment }
				}
			}
		};
		Rect bounds = ((Geometry)arcGeometry).Bounds;
		bounds.Inflate(1, 1);
		// Intersecting with the bounds grown by 1 keeps the whole shape, but the combined geometry
		// comes back without arc segments.
		PathGeometry flattened = Geometry.Combine(new RectangleGeometry(bounds), (Geometry)arcGeometry, GeometryCombineMode.Intersect, System.Windows.Media.Transform.Identity);
		// An empty or split result, with anything but exactly one figure, throws.
		if (flattened.Figures.Count != 1)
		{
			throw new InvalidOperationException(ResourceDecoder.Lookup(665505302));
		}
		PathFigure figure = flattened.Figures[0];
		if (!(figure.Segments[0] is System.Windows.Media.LineSegment))
		{
			throw new InvalidOperationException(ResourceDecoder.Lookup(665505344));
		}
		// The first segment must be a line and is not appended; appending resumes from the
		// caller's start with the second segment.
		PointF current = start;
		for (int i = 1; i < figure.Segments.Count; i++)
		{
			// A remaining arc throws instead of re-entering this method.
			if (figure.Segments[i] is System.Windows.Media.ArcSegment)
			{
				throw new InvalidOperationException(ResourceDecoder.Lookup(665505392));
			}
			current = figure.Segments[i].AppendSegment(current, path);
		}
		return current;
	}

	/// <summary>
	/// Narrowing from double to float keeps only about seven significant digits.
	/// </summary>
	internal static System.Drawing.PointF ToPointF(this System.Windows.Point point)
	{
		return new System.Drawing.PointF((float)point.X, (float)point.Y);
	}

	internal static System.Drawing.RectangleF ToRectangleF(this System.Windows.Rect rect)
	{
		return new System.Drawing.RectangleF((float)rect.X, (float)rect.Y, (float)rect.Width, (float)rect.Height);
	}

	internal static System.Drawing.Drawing2D.Matrix ToGdiMatrix(this System.Windows.Media.Matrix matrix)
	{
		// The WPF elements map in order onto the GDI+ constructor's m11, m12, m21, m22, dx, dy.
		return new System.Drawing.Drawing2D.Matrix((float)matrix.M11, (float)matrix.M12, (float)matrix.M21, (float)matrix.M22, (float)matrix.OffsetX, (float)matrix.OffsetY);
	}
}
