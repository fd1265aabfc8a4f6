using devDept.Eyeshot;
using devDept.Eyeshot.Entities;
using System.ComponentModel;

namespace devDept.CustomControls.Controls.Drawing {

	/// <summary>Represents possible settings for Raster drowing view.</summary>
	public class RasterViewProperties : ViewProperties {
		/// <summary>
		/// Kept typed as RasterView so raster-only settings reach it without casting the base view.
		/// </summary>
		protected readonly RasterView rasterView;

		public RasterViewProperties(RasterView rasterView, devDept.Eyeshot.Control.Drawing drawing)
			: base(rasterView, drawing) {
			this.rasterView = rasterView;
		}

		/// <summary> Get or set the display type used during the creation of the raster view. </summary>
		[Description("Indicates the displayType used during the creation of the Raster view.")]
		public displayType DisplayMode {
			get {
				return this.rasterView.DisplayMode;
			}

			set {
				// Only stores the mode on the view; nothing here regenerates the drawing.
				this.rasterView.DisplayMode = value;
			}
		}
	}
}
