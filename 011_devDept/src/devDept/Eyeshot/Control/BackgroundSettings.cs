using System.Drawing;
using devDept.Graphics;
using Brush = System.Windows.Media.Brush;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// A viewport's background: its style (none, a solid color, a linear gradient from the bottom color to the
    /// top one, an image, a cube map) and its colors and image.
    /// </summary>
    public class BackgroundSettings : IBackgroundSettings
    {
        public BackgroundSettings()
        {
        }

        public backgroundStyleType StyleMode { get; set; }

        public Brush TopColor { get; set; }

        public Brush BottomColor { get; set; }

        /// <summary>The image of the image style.</summary>
        public Bitmap Image { get; set; }

        /// <summary>
        /// The scale the image is drawn at in a viewport of the given size, and the image's size: the image is
        /// drawn at its own size and repeated; with no image it counts as one pixel.
        /// </summary>
        public float GetImageScale(int cameraWidth, int cameraHeight, out float bmpWidth, out float bmpHeight)
        {
            bmpWidth = Image?.Width ?? 1;
            bmpHeight = Image?.Height ?? 1;
            return 1;
        }

        /// <summary>Black on a light background, white on a dark one (the mean of its colors).</summary>
        public Color GetContrastColor()
        {
            Color top = RenderContextUtility.ConvertColor(TopColor);
            Color bottom = StyleMode == backgroundStyleType.LinearGradient ? RenderContextUtility.ConvertColor(BottomColor) : top;
            float brightness = (top.GetBrightness() + bottom.GetBrightness()) / 2;
            return brightness > 0.5f ? Color.Black : Color.White;
        }

        /// <summary>Binds the background's texture to a texture unit; the stand-in renderer keeps the unit only.</summary>
        public void SetTexture(RenderContextBase renderContext, TextureBase.textureUnitType textureUnit)
        {
            renderContext.SetActiveTexture(textureUnit);
        }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
