/*
 * Lists the snap modes none, point, end, mid, center and quad.
 */
using System.Windows;
using System.Windows.Controls;
using devDept.Eyeshot;

namespace devDept.CustomControls.Controls.Drafting
{
	public enum objectSnapType
	{ 
		None,
		Point,
		End,
		Mid,
		Center,
		Quad
	};
}
