/*
 * Lets the user define machining stock as either a box (min and max corners) or a cylinder
 * (centre, radius and a height range), previews it in an attached Design, and builds the matching
 * Stock on request. Every numeric field's ValueChanged, and each radio button switching on, calls
 * UpdateDesign, which replaces the Design's entities with a fresh CreateStock result. Until a
 * Design is assigned, those calls return early, so the preview starts once the Design property is
 * set.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using devDept.Eyeshot;
using devDept.Eyeshot.Control;
using devDept.Eyeshot.Entities;
using devDept.Eyeshot.Milling;
using devDept.Geometry;

namespace devDept.CustomControls.Controls.Manufacture
{
	public partial class StockConfigurator : UserControl
	{
		private Design _design;

		public StockConfigurator()
		{
			InitializeComponent();
			// Handlers are wired before the defaults below, so each assignment triggers
			// UpdateDesign; it returns early because no Design is set yet.
			InitValueChangedEvents();
			xMinNumericUpDown.Value = -100;
			yMinNumericUpDown.Value = -50;
			zMinNumericUpDown.Value = -30;
			xMaxNumericUpDown.Value = 100;
			yMaxNumericUpDown.Value = 50;
			zMaxNumericUpDown.Value = 0;
			xCenterNumericUpDown.Value = 0;
			yCenterNumericUpDown.Value = 0;
			radiusUpDown.Value = 100;
			minHeightNumericUpDown.Value = -7;
			maxHeightNumericUpDown.Value = 3;
		}

		public Point3D BoxMin
		{
			get { return new Point3D((double)xMinNumericUpDown.Value, (double)yMinNumericUpDown.Value, (double)zMinNumericUpDown.Value); }
		}

		public Point3D BoxMax
		{
			get { return new Point3D((double)xMaxNumericUpDown.Value, (double)yMaxNumericUpDown.Value, (double)zMaxNumericUpDown.Value); }
		}

		public Point2D Center
		{
			get { return new Point2D((double)xCenterNumericUpDown.Value, (double)yCenterNumericUpDown.Value); }
		}

		public double Radius
		{
			get { return (double)radiusUpDown.Value; }
		}
		
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public Design Design
		{
			get { return _design; }
			// Assigning null only drops the reference; the old Design keeps its last preview.
			set
			{ 
				_design = value;
				if (value != null)
					SetDesignProperties();
			}
		}

		private void SetDesignProperties()
		{
			_design.Camera.ProjectionMode = projectionType.Orthographic;
			_design.SetView(viewType.Trimetric);
			_design.Grid.Visible = false;
			_design.OriginSymbol.Visible = false;
			UpdateDesign();
		}
		
		private void InitValueChangedEvents()
		{
			WrapObserver(xMinNumericUpDown);
			WrapObserver(yMinNumericUpDown);
			WrapObserver(zMinNumericUpDown);
			WrapObserver(xMaxNumericUpDown);
			WrapObserver(yMaxNumericUpDown);
			WrapObserver(zMaxNumericUpDown);
			WrapObserver(xCenterNumericUpDown);
			WrapObserver(yCenterNumericUpDown);
			WrapObserver(radiusUpDown);
			WrapObserver(minHeightNumericUpDown);
			WrapObserver(maxHeightNumericUpDown);
		}

		private void WrapObserver(NumericUpDown numericUpDown)
		{
			numericUpDown.ValueChanged += (ob, ea) => { UpdateDesign(); };
		}

		/// <summary>
		/// Reads the checked shape from the radio buttons, so the hidden panel's values are
		/// ignored.
		/// </summary>
		public Stock CreateStock()
		{
			if (boxRadioButton.Checked)
			{
				var min = BoxMin;
				var max = BoxMax;
				// LinearPath takes origin plus width and height; with the defaults this is a 200
				// by 100 rectangle at (-100, -50), extruded over Z from -30 to 0.
				return new Stock(new LinearPath(min.X, min.Y, max.X - min.X, max.Y - min.Y),
					new Interval(min.Z, max.Z));
			}
			else
			{
				var c = Center;
				var r = Radius;
				// The base circle lies at Z = 0 and the height interval comes from the Min and Max
				// fields, -7 to 3 by default.
				return new Stock(new Circle(c.X, c.Y, 0, r),
					new Interval((double)minHeightNumericUpDown.Value, (double)maxHeightNumericUpDown.Value));
			}
		}
		
		private void UpdateDesign()
		{
			Console.Write(xMaxNumericUpDown.Value);
			if (_design == null)
				return;

			try
			{
				_design.Entities.Clear();
				_design.Entities.Add(CreateStock(), Color.DimGray);
				configErrorLabel.Visible = false;
			}
			catch (Exception ex)
			{
				configErrorLabel.Visible = true;
				configErrorLabel.Text = ex.Message;
			}
			
			_design.ActiveViewport.ZoomFit(50);
			_design.Invalidate();
		}

		private void boxRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			var rb = sender as RadioButton;
			if (rb.Checked)
			{
				boxPanel.Visible = true;
				// Unchecking the other button runs its handler, which hides its panel, so only one
				// panel stays visible.
				cylRadioButton.Checked = false;
				UpdateDesign();
			}
			else
			{
				boxPanel.Visible = false;
			}
		}

		private void cylRadioButton_CheckedChanged(object sender, EventArgs e)
		{
			var rb = sender as RadioButton;
			if (rb.Checked)
			{
				cylPanel.Visible = true;
				boxRadioButton.Checked = false;
				UpdateDesign();
			}
			else
			{
				cylPanel.Visible = false;
			}
		}
	}
}
