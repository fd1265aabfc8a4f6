using System;
using devDept.Eyeshot.Entities;
using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The indicator of the coordinate system the workspace works in, a symbol over the viewport. The
    /// renderer makes and draws its image: here its state is kept (no image is made, nothing is held).
    /// </summary>
    public class CoordinateSystemIndicator : IDisposable
    {
        public bool Visible { get; set; }

        /// <summary>The symbol's image.</summary>
        internal IndicatorSymbol Symbol { get; } = new IndicatorSymbol();

        /// <summary>Lets the renderer's image go: the symbol is to be made again.</summary>
        internal void FreeGraphicsResources() => Symbol.RegenMode = regenType.RegenAndCompile;

        public void Dispose() => FreeGraphicsResources();

        /// <summary>The indicator's image and whether it is to be made again.</summary>
        internal sealed class IndicatorSymbol
        {
            internal regenType RegenMode { get; set; } = regenType.RegenAndCompile;

            /// <summary>Makes the image for the renderer (the stand-in renderer keeps none): it is up to date.</summary>
            internal void Regen(RenderContextBase renderContext, float drawScale) => RegenMode = regenType.NotNeeded;
        }
    }
}
