/*
 * Tracks an object's container names and its axis-aligned bounding box, and shows the box as
 * formatted strings in a property grid. The six raw bounds are hidden from the grid. Length,
 * Width, Height and the two elevations are derived from them on each read. The bounds start
 * inverted, at the largest and the most negative doubles, so a box that was never filled reads as
 * 0.00 everywhere.
 */
using System;
using System.ComponentModel;

namespace devDept.CustomControls
{

    public class IfcObjectLocation
    {

        #region Variables

        private double xMin;

        private double xMax;

        private double yMin;

        private double yMax;

        private double zMin;

        private double zMax;
        #endregion

        #region Properties

        [Category("Container"), Description("Site"), ReadOnly(true)]
        public string Site { get; set; }

        [Category("Container"), Description("Building"), ReadOnly(true)]
        public string Building { get; set; }

        [Category("Container"), Description("Building storey"), ReadOnly(true)]
        public string BuildingStorey { get; set; }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double XMin
        {
            get { return xMin; }
            set { xMin = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double XMax
        {
            get { return xMax; }
            set { xMax = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double YMin
        {
            get { return yMin; }
            set { yMin = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double YMax
        {
            get { return yMax; }
            set { yMax = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ZMin
        {
            get { return zMin; }
            set { zMin = value; }
        }

        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public double ZMax
        {
            get { return zMax; }
            set { zMax = value; }
        }

        [Category("Bounding box"), Description("Bounding box length (X axis)"), ReadOnly(true)]
        public string Length
        {
            get
            {
                // Both ends must have moved off their start values; if only one X bound was set,
                // the length reads 0.00. Example: xMin 1.234 and xMax 5.6 give 4.366, which rounds
                // to 4.37 and displays as "4.37".
                if ((xMin < Double.MaxValue) && (xMax > Double.MinValue))
                    return string.Format("{0:0.00}", Math.Round(xMax - xMin, 2));
                else
                    return string.Format("{0:0.00}", 0);
            }
        }

        [Category("Bounding box"), Description("Bounding box width (Y axis)"), ReadOnly(true)]
        public string Width
        {
            get
            {
                // Applies the same rule as Length to the Y bounds, so a half-set Y range also
                // reads 0.00.
                if ((yMin < Double.MaxValue) && (yMax > Double.MinValue))
                    return string.Format("{0:0.00}", Math.Round(yMax - yMin, 2));
                else
                    return string.Format("{0:0.00}", 0);
            }
        }

        [Category("Bounding box"), Description("Bounding box height (Z axis)"), ReadOnly(true)]
        public string Height
        {
            get
            {
                if ((zMin < Double.MaxValue) && (zMax > Double.MinValue))
                    return string.Format("{0:0.00}", Math.Round(zMax - zMin, 2));
                else
                    return string.Format("{0:0.00}", 0);
            }
        }

        [Category("Elevation"), Description("Bottom elevation (Z min)"), ReadOnly(true)]
        public string BottomElevation
        {
            get
            {
                // Each elevation tests a single bound, so a box with only zMin set still shows its
                // bottom elevation. For example, zMin -0.5 shows "-0.50".
                if (zMin < Double.MaxValue)
                    return string.Format("{0:0.00}", Math.Round(zMin, 2));
                else
                    return string.Format("{0:0.00}", 0);
            }
        }

        [Category("Elevation"), Description("Top elevation (Z max)"), ReadOnly(true)]
        public string TopElevation
        {
            get
            {
                if (zMax > Double.MinValue)
                    return string.Format("{0:0.00}", Math.Round(zMax, 2));
                else
                    return string.Format("{0:0.00}", 0);
            }
        }
        #endregion

        #region Constructors

        public IfcObjectLocation()
        {
            // Min bounds start at double.MaxValue and max bounds at double.MinValue, which is the
            // most negative double rather than the smallest positive one. This lets the getters
            // above tell an unset bound from a real value.
            xMin = double.MaxValue;
            xMax = double.MinValue;
            yMin = double.MaxValue;
            yMax = double.MinValue;
            zMin = double.MaxValue;
            zMax = double.MinValue;
        }
        #endregion

    }

}
