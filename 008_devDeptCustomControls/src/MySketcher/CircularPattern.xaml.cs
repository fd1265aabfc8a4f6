/*
 * Dialog that collects a segment count and an angular step for a circular pattern and exposes them
 * through read-only properties once OK validation passes. The count box and the step box are kept
 * in step by the handlers: in full-circle mode the step box is disabled and filled with 360
 * divided by the count, and arc mode re-enables it for manual entry. OK parses both boxes into the
 * backing fields and closes with DialogResult true only when every check passes.
 */
using System;
using System.Windows;
using System.Windows.Controls;

namespace MySketcher
{
	/// <summary>
	/// Interaction logic for CircularPattern.xaml
	/// </summary>
	public partial class CircularPattern : Window
	{
		private double angle;
		private Int32 segsNumber;
		public CircularPattern()
		{
			InitializeComponent();
			fullCircle.IsChecked = true;
			splitNmb.Text = "4";
			angularStep.IsEnabled = false;
			angularStep.Text = "90";
		}
		

		public bool FullCircle => fullCircle.IsChecked == true;

		public double Angle => angle;

		public int SegsNumber => segsNumber;

		private void OK_Click(object sender, RoutedEventArgs e) {
			if(!Int32.TryParse(splitNmb.Text, out segsNumber) || segsNumber < 2 || segsNumber > 200) {
				MessageBox.Show("Split number must be within 2...200");
				return;
			}
			if(!double.TryParse(angularStep.Text, out angle)) {
				MessageBox.Show("Wrong angle value");
				return;
			}
			if(Math.Abs(angle) < 0.01) {
				MessageBox.Show("Too small angle value");
				return;
			}
			if(segsNumber < 2) {
				MessageBox.Show("Wrong number of segments. Must be at least 2");
				return;
			}
			// The total sweep is checked only in arc mode; for example 5 segments at 80 degrees
			// gives 400 and is rejected, while full-circle mode skips this check.
			if(!FullCircle && Math.Abs(segsNumber * angle) > 360) {
				MessageBox.Show("Total angle exceeds 360 degrees");
				return;
			}
			DialogResult = true;
			Close();
		}
		private void fullCircle_Checked(object sender, RoutedEventArgs e) {
			// Returns while either box is still unassigned, which can happen if the handler fires
			// while the XAML is being loaded.
			if(angularStep == null || splitNmb == null)
				return;
			angularStep.IsEnabled = false;
			angularStep.Text = (360.0/segsNumber).ToString("F4");
		}

		private void arc_Checked(object sender, RoutedEventArgs e) {
			if(angularStep == null)
				return;
			angularStep.IsEnabled = true;
		}

		private void splitNmb_TextChanged(object sender, TextChangedEventArgs e) {
			// Check if the input is valid and not null
			if(splitNmb == null || angularStep == null)
				return;
			// Counts that fail to parse or are below 2 leave the previous count in place; for
			// example 8 with full circle checked sets the step box to 45.0000.
			if(int.TryParse(splitNmb.Text, out int newSegsNumber) && newSegsNumber >= 2) {
				segsNumber = newSegsNumber;
				if(fullCircle.IsChecked == true) {
					angularStep.Text = (360.0/segsNumber).ToString("F4");
				}
			}
		}
	}
}
