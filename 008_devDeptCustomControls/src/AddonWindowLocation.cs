/*
 * Names three placements for an add-on window: bottom-right, right and bottom.
 */
using System.Windows;
using System.Windows.Interop;
using devDept.CustomControls.Win32Types;

namespace devDept.CustomControls
{
	public enum AddonWindowLocation
	{
		BottomRight,
		Right,
		Bottom,

	}
}
