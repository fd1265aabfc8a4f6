/*
 * Dialog for a rectangular grid pattern that collects horizontal and vertical steps and counts.
 * The constructor fills unit-dependent default steps and unit labels. OK validates each box in
 * turn, stops at the first failure with a message, and copies all four values into the public
 * properties only when every check passes.
 */
using System;
using System.Windows;
using devDept.Geometry;

namespace MySketcher
{
	/// <summary>
	/// Interaction logic for LinearPattern.xaml
	/// </summary>
	public partial class LinearPattern : Window
	{
		public LinearPattern(linearUnitsType units)
		{
			InitializeComponent();
			// Defaults depend on the unit: 35.5 by 25.5 in millimeters and 1.55 by 2.1 otherwise,
			// with 7 columns and 10 rows.
			HorizStep.Text = units == linearUnitsType.Millimeters? "35.5" : "1.55";
			VertStep.Text = units == linearUnitsType.Millimeters ? "25.5" : "2.1";
			HorizNmb.Text = "7";
			VertNmb.Text = "10";
			v_step.Content = units == linearUnitsType.Millimeters ? "mm":"in";
			h_step.Content = units == linearUnitsType.Millimeters ? "mm" : "in";
		}

		public float horizStep { get; set; }
		public float vertStep { get; set; }
		public int horizNmb { get; set; }
		public int vertNmb { get; set; }

		private void OK_Click(object sender, RoutedEventArgs e)
		{
			// Negative steps are allowed; only a magnitude above 1000 or unparsable text is
			// rejected.
			if(!float.TryParse(HorizStep.Text, out float hs) || Math.Abs(hs) > 1000)
			{
				MessageBox.Show("Horizontal step should be in the range -1000 to +1000");
				return;
			}
			if(!float.TryParse(VertStep.Text, out float vs) || Math.Abs(vs) > 1000)
			{
				MessageBox.Show("Vertical step should be in the range -1000 to +1000");
				return;
			}
			if(!int.TryParse(HorizNmb.Text, out int hn) || hn < 1 || hn > 200)
			{
				MessageBox.Show("Horizontal number must be between 1 and 200");
				return;
			}
			if(!int.TryParse(VertNmb.Text, out int vn) || vn < 1 || vn > 200)
			{
				MessageBox.Show("Vertical number must be between 1 and 200");
				return;
			}
			// The properties are assigned together only after all four checks pass, so a rejected
			// entry leaves their previous values untouched.
			horizStep = hs; vertStep = vs; horizNmb = hn; vertNmb = vn;
			DialogResult = true;
			Close();
		}
	}
}
