using System.Drawing;

namespace devDept.Eyeshot.Translators
{
    public abstract partial class ReadFileAsync
    {
        /// <summary>The colour of a read element that has none of its own: the colour the library gives an uncoloured mesh.</summary>
        public static readonly Color DEFAULT_COLOR = Color.Beige;
    }
}
