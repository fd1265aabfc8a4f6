/*
 * Internal contract for objects whose sub-item selection mode can be set and reset.
 */
namespace devDept.Eyeshot.Entities
{
	internal interface ISelectableSubItems
	{
		selectionFilterType SelectionMode { get; set; }
		void ResetSelectionMode();
	}
}
