// Stand-in for the ACadSharp DWG library (not served by any registry): the entities the CAD
// library's DWG writer puts in a drawing, holding what they are given. Points are CSMath.XYZ,
// angles radians.
using System.Collections.Generic;
using ACadSharp.Tables;
using CSMath;

namespace CSMath
{
    public struct XYZ
    {
        public XYZ(double x, double y, double z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public double X { get; }

        public double Y { get; }

        public double Z { get; }
    }
}

namespace ACadSharp.Entities
{
    public abstract class Entity
    {
        public Layer Layer { get; set; }

        public Color Color { get; set; } = Color.ByLayer;

        public LineweightType LineWeight { get; set; } = LineweightType.ByLayer;

        /// <summary>The entity's own line type; null for the layer's.</summary>
        public LineType LineType { get; set; }
    }

    public class Polyline3D : Entity
    {
        public List<XYZ> Vertices { get; } = new List<XYZ>();

        public bool IsClosed { get; set; }
    }

    public class Circle : Entity
    {
        public XYZ Center { get; set; }

        public double Radius { get; set; }
    }

    public class Arc : Circle
    {
        public double StartAngle { get; set; }

        public double EndAngle { get; set; }
    }

    /// <summary>A filled triangle or quadrilateral; the third and fourth corners are in zigzag order.</summary>
    public class Solid : Entity
    {
        public XYZ FirstCorner { get; set; }

        public XYZ SecondCorner { get; set; }

        public XYZ ThirdCorner { get; set; }

        public XYZ FourthCorner { get; set; }
    }

    public class Face3D : Entity
    {
        public XYZ FirstCorner { get; set; }

        public XYZ SecondCorner { get; set; }

        public XYZ ThirdCorner { get; set; }

        public XYZ FourthCorner { get; set; }
    }

    public class Point : Entity
    {
        public XYZ Location { get; set; }
    }

    public class TextEntity : Entity
    {
        public XYZ InsertPoint { get; set; }

        public double Height { get; set; }

        public string Value { get; set; }

        public double Rotation { get; set; }

        /// <summary>0 left, 1 centre, 2 right.</summary>
        public short HorizontalAlignment { get; set; }

        /// <summary>0 baseline, 1 bottom, 2 middle, 3 top.</summary>
        public short VerticalAlignment { get; set; }
    }

    /// <summary>A reference to a block.</summary>
    public class Insert : Entity
    {
        public Insert(BlockRecord block)
        {
            Block = block;
        }

        public BlockRecord Block { get; }

        public XYZ InsertPoint { get; set; }

        public double XScale { get; set; } = 1;

        public double YScale { get; set; } = 1;

        public double Rotation { get; set; }
    }
}
