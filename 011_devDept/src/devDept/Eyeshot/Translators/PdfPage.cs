/*
 * Holds one page's data in three settable values: its size, its entities, and viewport rectangles
 * each paired with a number.
 */
using devDept.Eyeshot.Entities;
using devDept.Geometry;
using System;
using System.Collections.Concurrent;
using System.Drawing;
using UglyToad.PdfPig;
using UglyToad.PdfPig.Content;

namespace devDept.Eyeshot.Translators
{
	public class PdfPage
	{
		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Size2D size;

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private (RectangleF, double)[] pdfViewports;

		[System.Diagnostics.DebuggerBrowsableAttribute(System.Diagnostics.DebuggerBrowsableState.Never)]
		private Entity[] elements = Array.Empty<Entity>();

		/// <summary>
		/// Internal, so only code in this assembly can create pages.
		/// </summary>
		internal PdfPage() { }

		public Size2D Size { get { return size; } set { size = value; } }

		public Entity[] Entities { get { return elements; } set { elements = value; } }

		public (RectangleF, double)[] Viewports { get { return pdfViewports; } set { pdfViewports = value; } }
	}
}
