using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using System.ComponentModel;
using System.Windows.Media;

namespace devDept.CustomControls.Controls.Drawing {
	/// <summary>Represents the base class for Drawing Views possible settings.</summary>
	public abstract class ViewProperties {
		/// <summary>
		/// Settings read and write straight through to this view, so edits apply to the live
		/// entity.
		/// </summary>
		private readonly devDept.Eyeshot.Entities.View view;
		protected devDept.Eyeshot.Control.Drawing Drawing;

		protected ViewProperties(devDept.Eyeshot.Entities.View view, devDept.Eyeshot.Control.Drawing drawing) {
			this.view = view;
			Drawing = drawing;

		}

		/// <summary>Get the name of the block related to the view.</summary>
		[Description("The name of the block related to the view.")]
		public string BlockName => ((BlockReference)this.view).BlockName;

		/// <summary>Get or set the position along the X axis.</summary>
		[Description("Position along the X axis.")]
		public double X {
			get {
				return this.view.X;
			}

			set {
				this.view.X = value;
				// Position changes need a regen to redraw the sheet; without it the view stays at
				// its old place.
				this.Drawing.Entities.Regen();
			}
		}

		/// <summary>Get or set the position along the Y axis.</summary>
		[Description("Position along the Y axis.")]
		public double Y {
			get {
				return this.view.Y;
			}

			set {
				this.view.Y = value;
				this.Drawing.Entities.Regen();
			}
		}

		/// <summary>Get or set the scale factor among design and drawing units. </summary>
		[Description("Scale factor among design and drawing units.")]
		public double Scale {
			get {
				return this.view.Scale;
			}

			set {
				this.view.Scale = value;
				// Rescaling also regenerates; Dpi, Shadow and Visible below set the value without
				// any regen.
				this.Drawing.Entities.Regen();
			}
		}

		/// <summary>Get or set the image DPI resolution.</summary>
		[Description("Image DPI resolution.")]
		public int Dpi {
			get {
				return this.view.Dpi;
			}

			set {
				this.view.Dpi = value;
			}
		}

		/// <summary>Gets or sets whether the shadows must be shown or not.</summary>
		[Description("Indicates whether the shadows must be shown or not.")]
		public bool Shadow {
			get {
				return this.view.Shadow;
			}

			set {
				this.view.Shadow = value;
			}
		}

		/// <summary>Gets or sets whether the entity is visible or not.</summary>
		[Description("Entity visibility status.")]
		public bool Visible {
			get {
				return this.view.Visible;
			}

			set {
				this.view.Visible = value;
			}
		}
	}
}
