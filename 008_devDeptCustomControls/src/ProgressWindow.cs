using System.Windows;
using System.Windows.Controls;
using System.Windows.Interop;
using devDept.CustomControls.Win32Types;

namespace devDept.CustomControls
{
	/// <summary>
	/// What the progress bar shows. Percentage is 0 and is the default.
	/// </summary>
	public enum ProgressBarDisplayType 
	{
		/// <summary>
		/// Display progress bar percentage value.
		/// </summary>
		Percentage,
		/// <summary>
		/// Display progress bar text.
		/// </summary>
		Text,
		/// <summary>
		/// Display both text and percentage value.
		/// </summary>
		TextAndPercentage
	}

	/// <summary>
	/// Horizontal alignment of the text within the progress bar.
	/// </summary>
	public enum ProgressBarTextLocation 
	{
		/// <summary>
		/// Aligns text on the left side of the progress bar.
		/// </summary>
		Left,
		/// <summary>
		/// Aligns text at the center of the progress bar.
		/// </summary>
		Center ,
		/// <summary>
		/// Aligns text on the right side of the progress bar.
		/// </summary>
		Right 
	}
}
