namespace devDept.Eyeshot
{
    public partial class TextStyle
    {
        /// <param name="name">The style's name.</param>
        /// <param name="fontFamilyName">The font's family.</param>
        /// <param name="style">Bold, italic or regular.</param>
        /// <param name="widthFactor">The width of the characters relative to their height's (1: as the font draws them).</param>
        public TextStyle(string name, string fontFamilyName, fontStyle style, double widthFactor) : this(name)
        {
            FontFamilyName = fontFamilyName;
            Style = style;
            WidthFactor = widthFactor;
        }

        public string FontFamilyName { get; set; } = "Arial";

        public fontStyle Style { get; set; }

        public double WidthFactor { get; set; } = 1;
    }
}
