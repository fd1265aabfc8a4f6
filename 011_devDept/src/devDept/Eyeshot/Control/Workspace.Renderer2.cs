namespace devDept.Eyeshot.Control
{
    /// <summary>The workspace's view settings under the names the viewer settings read them by, its coordinate system indicator, and the names the planar shadow and the touch input call.</summary>
    public partial class Workspace
    {
        /// <summary>The settings of the shaded display mode, shared by all viewports.</summary>
        public DisplayModeSettingsShaded Shaded
        {
            get => ShadedDisplaySettings;
            set => ShadedDisplaySettings = value;
        }

        /// <summary>The indicator of the coordinate system worked in (drawn by the renderer).</summary>
        internal CoordinateSystemIndicator CoordinateSystemIndicator { get; } = new CoordinateSystemIndicator();

        /// <summary>
        /// The orientation the planar shadow is made for (its floor, as GetZPos takes it): the field declared
        /// after the four display modes' settings, lhl to lho.
        /// </summary>
        internal devDept.Graphics.orientationType lhp => Orientation;

        /// <summary>The touch's long press: the pick in the rectangle, as a click of the button there.</summary>
        internal void HighlightByMouseMove(System.Windows.Forms.MouseButtons button, System.Drawing.Rectangle rectangle) => HandleSelectionClick(button, rectangle);
    }
}
