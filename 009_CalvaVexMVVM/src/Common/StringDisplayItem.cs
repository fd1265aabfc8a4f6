namespace CalvaVex.MVVM.Common
{
    /// <summary>A string wrapped for a list or dropdown that binds to a property.</summary>
    public class StringDisplayItem
    {
        public StringDisplayItem(string value)
        {
            Value = value;
        }

        public string Value { get; set; }

        public override string ToString() => Value;
    }
}
