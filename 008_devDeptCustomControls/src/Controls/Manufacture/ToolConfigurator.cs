using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Milling;
using devDept.Geometry;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace devDept.CustomControls.Controls.Manufacture
{
    public partial class ToolConfigurator : UserControl
    {
        #region Private

        private Design? _design;

        #endregion Private

        #region Public

        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public Design? Design
        {
            get => _design;
            set
            {
                _design = value;
                if (value is not null)
                    SetDesignProperties();
            }
        }

        [DesignerSerializationVisibility(System.ComponentModel.DesignerSerializationVisibility.Hidden)]
        public EndMill? Cutter { get; private set; }

        #endregion Public

        #region Constructors

        public ToolConfigurator()
        {
            InitializeComponent();
            InitValueChangedEvents();
        }

        #endregion Constructors

        #region Private Methods

        /// <summary>
        /// Sets Design's properties
        /// </summary>
        private void SetDesignProperties()
        {
            // Sets 3D ViewType directly
            _design.Camera.ProjectionMode = projectionType.Orthographic;
            _design.SetView(viewType.Axonometric);
            _design.Grid.Visible = false;
            _design.OriginSymbol.Visible = false;

            //Loads default model (settings are also initialized to it's values)
            UpdateDesign();
        }

        /// <summary>
        /// Initializes all the ValueChanged events for the NumericUpDown controls
        /// </summary>
        private void InitValueChangedEvents()
        {
            // Every dimension control triggers the same rebuild, so a new dimension control has to
            // be registered here to update the preview.
            WrapObserver(diameterNumericUpDown);
            WrapObserver(alphaNumericUpDown);
            WrapObserver(cornerRadiusNumericUpDown);
            WrapObserver(betaNumericUpDown);
            WrapObserver(fluteLengthNumericUpDown);
            WrapObserver(shaftLengthNumericUpDown);
        }

        private void WrapObserver(NumericUpDown numericUpDown) =>
            numericUpDown.ValueChanged += (ob, ea) =>
            {
                // Shaft limits are fixed before the tool is rebuilt, so the cutter is never built
                // with a shaft shorter than the flute.
                FixParams();
                UpdateDesign();
            };

        /// <summary>
        /// Settings might have changed as result of other settings to be modified, so the shaft length
        /// range is updated and its length beyond the flute length is kept
        /// </summary>
        private void FixParams()
        {
            // The extra length is read before Minimum changes, because raising Minimum can move
            // Value and lose the old difference. Example: shaft 15, flute 7 gives 8; if flute
            // becomes 10, the range is 10 to 30 and the shaft becomes 18.
            var len = shaftLengthNumericUpDown.Value - fluteLengthNumericUpDown.Value;
            if (len < 0)
                len = 0;
            shaftLengthNumericUpDown.Minimum = fluteLengthNumericUpDown.Value;
            // The shaft can extend at most 20 units beyond the flute.
            shaftLengthNumericUpDown.Maximum = shaftLengthNumericUpDown.Minimum + 20;
            shaftLengthNumericUpDown.Value = Math.Min(shaftLengthNumericUpDown.Minimum + len, shaftLengthNumericUpDown.Maximum);
        }

        /// <summary>
        /// Updates the EndMill with the current Diameter, corner radius and flute length values
        /// and regenerates the entities
        /// </summary>
        private void UpdateDesign()
        {
            configErrorLabel.Visible = false;
            // Without a Design there is nowhere to draw, so no cutter is built.
            if (Design is null)
                return;
            try
            {
                Cutter = new EndMill((double)diameterNumericUpDown.Value, devDept.Geometry.Utility.DegToRad((double)alphaNumericUpDown.Value), (double)(double)cornerRadiusNumericUpDown.Value,
                    devDept.Geometry.Utility.DegToRad((double)betaNumericUpDown.Value), (double)fluteLengthNumericUpDown.Value,
                    (double)shaftLengthNumericUpDown.Value);
            }
            catch (Exception ex)
            {
                Cutter = null;
                configErrorLabel.Visible = true;
                configErrorLabel.Text = ex.Message;
            }

            // Only the cutter is shown, so every entity is removed before it is added again.
            Design.Entities.Clear();
            if (Cutter is not null)
                Design.Entities.Add(Cutter.GetVisualRep());
            Design.ActiveViewport.ZoomFit(50);
            Design.Invalidate();
        }

        #endregion Private Methods
    }
}
