/*
 * Base of the viewport's labels: holds the anchor point, color, font and text every kind shares.
 * Selection is kept as the Permanent flag of the label's selection info, which Selected reads and
 * writes.
 */
using System;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Eyeshot.Control.Labels
{
    /// <summary>A text drawn over the viewport at a point of the model.</summary>
    public abstract partial class Label : ICloneable
    {
        public bool Visible { get; set; } = true;

        public bool Selected
        {
            get => _selectionInfo.SelectionInfo.IsFlagSet(selectionStatusType.Permanent);
            set
            {
                if (value)
                    _selectionInfo.SelectionInfo.SetFlag(selectionStatusType.Permanent);
                else
                    _selectionInfo.SelectionInfo.UnsetFlag(selectionStatusType.Permanent);
            }
        }

        public Point3D AnchorPoint { get; set; }

        public Color Color { get; set; } = Color.Black;

        public Font Font { get; set; }

        public virtual string Text { get; set; } = "";

        /// <summary>
        /// A shallow copy: the clone shares reference-typed members such as the Font with the
        /// original.
        /// </summary>
        public virtual object Clone() => MemberwiseClone();
    }
}
