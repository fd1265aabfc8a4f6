using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using devDept.CustomControls.Controls.Simulation;
using devDept.CustomControls.Controls.Sketch;
using devDept.Geometry;
using Xunit;

// One test at a time: under Mono, classes loading the library's assemblies side by side now and then fail to load
// types that are there (MissingMethodException, invalid generic instantiation).
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// The WinForms dialogs as their callers use them: shown modal, answered as the user answers them (values
// typed, boxes ticked, the confirming button clicked), then the values the caller reads.
public class DialogTests
{
  static DialogResult Answer(Form dialog, Action user)
  {
    dialog.Shown += (s, e) => user();
    using (dialog) return dialog.ShowDialog();
  }

  // The control named so, or showing that text, anywhere in the dialog.
  static T Find<T>(Control owner, string nameOrText) where T : Control =>
    owner.Controls.Cast<Control>().Select(c => c is T t && (c.Name == nameOrText || c.Text == nameOrText) ? t : Find<T>(c, nameOrText)).FirstOrDefault(c => c != null);

  // A spin box is set to the number: under Mono a whole text set at once on a box showing 0 (no decimals) is not taken.
  static void Type(Control owner, string name, string text)
  {
    var box = Find<Control>(owner, name);
    if (box is NumericUpDown spin) spin.Value = decimal.Parse(text, CultureInfo.InvariantCulture);
    else box.Text = text;
  }

  static void Click(Control owner, string nameOrText) => Find<Button>(owner, nameOrText).PerformClick();

  // A dimension's value: the number typed and "Reference" ticked come back on Confirm (Design.UserValueUpdate).
  [Fact]
  public void Input_value_gives_back_the_number_typed_and_the_reference_choice()
  {
    var input = new InputValue(5m, true, false);
    Assert.Equal(DialogResult.OK, Answer(input, () =>
    {
      Type(input, "inputNumeric", "12.5");
      Find<CheckBox>(input, "referenceCheckBox").Checked = true;
      Click(input, "confirmButton");
    }));
    Assert.Equal(12.5, input.InputNumber);
    Assert.True(input.Reference);
  }

  // A polygon's number of vertices (the sketcher's polygon tool).
  [Fact]
  public void Input_value_in_polygon_mode_gives_back_the_number_of_vertices()
  {
    var input = new InputValue(0, false, true);
    Assert.Equal(DialogResult.OK, Answer(input, () =>
    {
      Type(input, "verticesNumericUpDown", "8");
      Click(input, "confirmButton");
    }));
    Assert.Equal(8, input.NumberOfVertices);
  }

  // An extrusion's extent both ways and its axis: the opposite amount ticked is the interval's low end.
  [Fact]
  public void Feature_form_gives_back_the_two_sided_amount_the_draft_angle_and_the_axis_chosen()
  {
    var form = new FeatureForm(true, false, false);
    Assert.Equal(DialogResult.OK, Answer(form, () =>
    {
      Type(form, "firstAmountNumericUpDown", "30");
      Find<CheckBox>(form, "enableSecondamountCheckBox").Checked = true;
      Type(form, "seocondAmoutnNumericUpDown", "-10");
      Type(form, "draftAngleNumericUpDown", "5");
      Find<RadioButton>(form, "axisYRadioButton").Checked = true;
      Click(form, "confirmButton");
    }));
    Assert.Equal(-10, form.AmountInterval.Low);
    Assert.Equal(30, form.AmountInterval.High);
    Assert.Equal(5, form.DraftAngle);
    Assert.Equal(Vector3D.AxisY, form.Axis);
  }

  // A sketch's transformation: pivot, shift, scale and turn come back on Apply (the sketcher's Transform button).
  [Fact]
  public void Modify_sketch_gives_back_the_center_shift_scale_and_turn_typed()
  {
    var modify = new ModifySketch();
    Assert.Equal(DialogResult.OK, Answer(modify, () =>
    {
      Type(modify, "centerXNumericUpDown", "1");
      Type(modify, "centerYNumericUpDown", "2");
      Type(modify, "translateXnumericUpDown", "3");
      Type(modify, "translateYnumericUpDown", "-4");
      Type(modify, "scaleNumericUpDown", "2");
      Type(modify, "rotateNumericUpDown", "90");
      Click(modify, "Apply");
    }));
    Assert.Equal(new Point2D(1, 2), modify.Center);
    Assert.Equal((3.0, -4.0, 2.0, 90.0), (modify.TranslateX, modify.TranslateY, modify.ScaleFactor, modify.Rotate));
  }

  // A restraint: the directions left free and the displacement imposed (the simulation tree's Add Constraint).
  [Fact]
  public void Constraint_dialog_gives_back_the_fixed_directions_and_the_displacement_typed()
  {
    var dialog = new ConstraintInputDialog();
    Assert.Equal(DialogResult.OK, Answer(dialog, () =>
    {
      Find<CheckBox>(dialog, "Fix Z").Checked = false;
      Find<CheckBox>(dialog, "Imposed displacement").Checked = true;
      Type(dialog, "txtX", (0.5).ToString());
      Type(dialog, "txtY", "2");
      Click(dialog, "OK");
    }));
    Assert.Equal((true, true, false, true), (dialog.FixX, dialog.FixY, dialog.FixZ, dialog.HasAmount));
    Assert.Equal(0.5, dialog.AmountX);
    Assert.Equal(2, dialog.AmountY);
    Assert.True(double.IsNaN(dialog.AmountZ));
  }
}
