namespace devDept.Eyeshot
{
    /// <summary>A named style of the document's texts.</summary>
    public partial class TextStyle
    {
        public TextStyle(string name)
        {
            Name = name;
        }

        public string Name { get; set; }
    }

    /// <summary>The document's text styles, by name.</summary>
    public class TextStyleKeyedCollection : NamedKeyedCollection<TextStyle>
    {
        protected override string GetKeyForItem(TextStyle item) => item.Name;
    }
}
