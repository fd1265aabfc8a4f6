/*
 * Collects the settings for a sketch feature: a first amount with an optional opposite amount, a
 * revolution axis choice, a draft angle, and circular or rectangular pattern values. The
 * constructor seeds the controls from an interval and flags, and the Set…PatternData methods can
 * load an existing pattern's values. Confirm, reached by the Confirm button or Enter, copies
 * control values into Amount, SecondAmount, DraftAngle and Axis, then closes with OK. Those
 * properties, and AmountInterval built from them, hold form values only after Confirm, while the
 * Get…PatternData methods read the controls directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using devDept.Eyeshot;

namespace devDept.CustomControls.Controls.Sketch
{
    public partial class FeatureForm : Form
    {
        /// <summary>
        /// Wraps the scalar as the interval [0, l]; with the default 90, the first amount starts at
        /// 90 and the opposite amount stays off.
        /// </summary>
        public FeatureForm(bool axisGroupNeeded, bool patternGroupNeeded, bool circularPattern, decimal l = 90m, bool isAxisGroupBoxEnabled = false, bool isRangeGroupBoxEnabled = true, bool absOnSecondAmount = false)
            : this(axisGroupNeeded, patternGroupNeeded, circularPattern, new devDept.Geometry.Interval(0.0, (double)l), isAxisGroupBoxEnabled, isRangeGroupBoxEnabled, absOnSecondAmount)
        {
        }

        public FeatureForm(bool axisGroupNeeded, bool patternGroupNeeded, bool circularPattern, devDept.Geometry.Interval interval, bool isAxisGroupBoxEnabled = false, bool isRangeGroupBoxEnabled = true, bool absOnSecondAmount = false)
        {
            InitializeComponent();

            // "Keep as is" is selectable only when the axis group is not forced enabled, and then
            // it becomes the default over the designer's checked "Select axis". Without an axis
            // group, "Select axis" stays checked, so Confirm sets Axis to null.
            if (axisGroupNeeded)
            {
                keepAsIsRadio.Enabled = !isAxisGroupBoxEnabled;
                if (keepAsIsRadio.Enabled)
                    keepAsIsRadio.Checked = true;
            }
            else
                revAxisGroupBox.Enabled = false;

            rangeGroupBox.Enabled = isRangeGroupBoxEnabled;
            grpPattern.Enabled = patternGroupNeeded;
            // Exactly one of the two pattern groups is enabled, and IsCircularPattern reads this
            // state.
            grpCircularPattern.Enabled = circularPattern;
            grpRectangularPattern.Enabled = !circularPattern;

            // A zero low end means a one-sided amount. Otherwise, for example, (-5, 10) shows 10
            // as the first amount and checks the opposite box with -5, or 5 when absOnSecondAmount
            // is set.
            if (interval.Low == 0.0)
            {
                firstAmountNumericUpDown.Value = (decimal)interval.High;
                firstAmountNumericUpDown.Enabled = true;
            }
            else
            {
                firstAmountNumericUpDown.Value = (decimal)interval.High;
                firstAmountNumericUpDown.Enabled = true;

                enableSecondamountCheckBox.Checked = true;
                seocondAmoutnNumericUpDown.Value = absOnSecondAmount ? (decimal)Math.Abs(interval.Low) : (decimal)interval.Low;
                seocondAmoutnNumericUpDown.Enabled = true;
            }

            // Focuses the first amount with its text highlighted, so typing replaces the value.
            CompletelySelect(firstAmountNumericUpDown);
            firstAmountNumericUpDown.KeyDown += (s, e) => { OnKeyDown(e); };
            seocondAmoutnNumericUpDown.KeyDown += (s, e) => { OnKeyDown(e); };
        }

        #region Properties

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public string MainText
        {
            get { return rangeGroupBox.Text; }
            set { rangeGroupBox.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public devDept.Geometry.Vector3D Axis { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double Amount { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double SecondAmount { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double DraftAngle { get; set; }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string EnableCheckboxText
        {
            get { return enableSecondamountCheckBox.Text; }
            set { enableSecondamountCheckBox.Text = value; }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public string AxisChoiceText
        {
            get { return revAxisGroupBox.Text; }
            set { revAxisGroupBox.Text = value; }
        }

        public bool IsSeconAmountEnabled { get { return enableSecondamountCheckBox.Checked; } }

        /// <summary>
        /// With the opposite amount checked, SecondAmount 5 and Amount 10 give (5, 10); otherwise
        /// the result is (0, Amount).
        /// </summary>
        public devDept.Geometry.Interval AmountInterval
        {
            get { return IsSeconAmountEnabled ? new devDept.Geometry.Interval(SecondAmount, Amount) : new devDept.Geometry.Interval(0.0, Amount); }
        }

        /// <summary>
        /// When true, SetRevolutionAxis matches no branch, so Axis keeps whatever value it held
        /// before.
        /// </summary>
        public bool IsAxisUnchanged { get { return keepAsIsRadio.Checked; } }

        internal bool IsCircularPattern { get { return grpCircularPattern.Enabled; } }

        #endregion

        #region Methods

        /// <summary>
        /// "Select axis" yields a null Axis, meaning the axis is still to be chosen; "Keep as is"
        /// leaves Axis untouched.
        /// </summary>
        private void SetRevolutionAxis()
        {
            if (axisXRadioButton.Checked)
                Axis = devDept.Geometry.Vector3D.AxisX;
            else if (axisYRadioButton.Checked)
                Axis = devDept.Geometry.Vector3D.AxisY;
            else if (axisZRadioButton.Checked)
                Axis = devDept.Geometry.Vector3D.AxisZ;
            else if (selecetAxisRadioButton.Checked)
                Axis = null;
        }

        /// <summary>
        /// Converts degrees to radians, so 10 becomes about 0.1745, and returns whether the
        /// circular group is the active one.
        /// </summary>
        internal bool GetCircularPatternData(out int numberOfInstances, out double angleInRad)
        {
            numberOfInstances = (int)nudCircularInstances.Value;
            angleInRad = devDept.Geometry.Utility.DegToRad((double)nudCircularAngle.Value);

            return IsCircularPattern;
        }

        /// <summary>
        /// Returns true only when the rectangular group is the active one.
        /// </summary>
        internal bool GetRectangularPatternData(out double spacingX, out double spacingY, out int numberOfInstancesX, out int numberOfInstancesY)
        {
            spacingX = (double)nudSpacingX.Value;
            spacingY = (double)nudSpacingY.Value;
            numberOfInstancesX = (int)nudInstancesX.Value;
            numberOfInstancesY = (int)nudInstancesY.Value;

            return !IsCircularPattern;
        }

        /// <summary>
        /// Throws on any non-circular pattern. An angle of double.MaxValue is treated as unset and
        /// shows the default 10 degrees. Counts above the control's maximum of 20 make the Value
        /// setter throw.
        /// </summary>
        internal void SetCircularPatternData<T>(ExtrudePattern<T> pattern) where T : Eyeshot.Entities.Entity
        {
            if (pattern.PatternType != extrudePatternType.Circular)
                throw new EyeshotException("Circular pattern expected");
            nudCircularInstances.Value = pattern.Number;
            nudCircularAngle.Value = pattern.AngleInRad == double.MaxValue ? 10M : (decimal)devDept.Geometry.Utility.RadToDeg(pattern.AngleInRad);
        }

        /// <summary>
        /// Throws on any non-rectangular pattern; spacing or counts outside the controls' ranges
        /// make the Value setters throw.
        /// </summary>
        internal void SetRectangularPatternData<T>(ExtrudePattern<T> pattern) where T : Eyeshot.Entities.Entity
        {
            if (pattern.PatternType != extrudePatternType.Rectangular)
                throw new EyeshotException("Rectangular pattern expected");
            nudSpacingX.Value = (decimal)pattern.SpacingX;
            nudSpacingY.Value = (decimal)pattern.SpacingY;
            nudInstancesX.Value = pattern.NumberX;
            nudInstancesY.Value = pattern.NumberY;
        }
        #endregion

        #region Utility
        /// <summary>
        /// The first Select gives the control focus, and the second highlights its whole text; null
        /// is ignored.
        /// </summary>
        private static void CompletelySelect(UpDownBase numericUpDown)
        {
            if (numericUpDown == null)
                return;
            numericUpDown.Select();
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }
        #endregion

        #region GUI Events
        /// <summary>
        /// SecondAmount is captured even when its box is unchecked, and AmountInterval then ignores
        /// it.
        /// </summary>
        private void Confirm()
        {
            SetRevolutionAxis();
            Amount = Convert.ToDouble(firstAmountNumericUpDown.Value);
            SecondAmount = Convert.ToDouble(seocondAmoutnNumericUpDown.Value);
            DraftAngle = Convert.ToDouble(draftAngleNumericUpDown.Value);
            DialogResult = DialogResult.OK;
            Close();
        }

        private void confirmButton_Click(object _, EventArgs __) => Confirm();

        private void cancelButton_Click(object _, EventArgs __)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Enter pressed at form level confirms; the base call still raises KeyDown for
        /// subscribers.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Confirm();

            base.OnKeyDown(e);
        }

        /// <summary>
        /// Keeps the opposite amount editable only while its box is checked.
        /// </summary>
        private void EnableSecondAmountCheckBox_CheckedChanged(object _, EventArgs __) => seocondAmoutnNumericUpDown.Enabled = enableSecondamountCheckBox.Checked;

        /// <summary>
        /// Enter in any numeric field confirms the dialog.
        /// </summary>
        private void KeyDownHandler(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
                Confirm();
        }

        /// <summary>
        /// Highlights the whole value when a pattern field gains focus, so typing replaces it.
        /// </summary>
        private void nud_Enter(object sender, EventArgs e)
        {
            NumericUpDown num = (NumericUpDown)sender;
            num.Select(0, num.Text.Length);
        }

        #endregion
    }
}
