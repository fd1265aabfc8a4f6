/*
 * Pairs a value of any type with the text a dropdown shows for it.
 */
namespace CalvaVex.MVVM
{
    public class DropdownItem<ValueT>
    {
        public DropdownItem(ValueT value, string displayText)
        {
            DisplayText = displayText;
            Value = value;
        }

        public string DisplayText { get; set; }

        public ValueT Value { get; set; }
    }
}
