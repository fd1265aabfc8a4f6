using System;
using System.Collections.Generic;
using System.Linq;
using devDept.Geometry;

namespace devDept.Eyeshot.Entities
{
    /// <summary>
    /// A text of several lines, broken at its line ends and, with <see cref="Wrap"/>, at the words
    /// that pass the rectangle width it was made with. Its box is estimated as <see cref="Text"/>'s is.
    /// </summary>
    [Serializable]
    public partial class MultilineText : Text
    {
        private double _rectangleWidth, _lineSpaceDistance;
        private bool _wrap;

        public MultilineText(double x, double y, string text, double rectangleWidth, double height, double lineSpaceDistance)
            : this(new Point3D(x, y), text, rectangleWidth, height, lineSpaceDistance) { }

        public MultilineText(Point3D insertionPoint, string text, double rectangleWidth, double height, double lineSpaceDistance)
            : base(insertionPoint, text, height)
        {
            _rectangleWidth = rectangleWidth;
            _lineSpaceDistance = lineSpaceDistance;
            UpdateBox();
        }

        protected MultilineText(MultilineText another) : base(another)
        {
            _rectangleWidth = another._rectangleWidth; _lineSpaceDistance = another._lineSpaceDistance; _wrap = another._wrap;
            UpdateBox();
        }

        /// <summary>The distance between the baselines of two lines.</summary>
        public double LineSpaceDistance { get => _lineSpaceDistance; set { _lineSpaceDistance = value; UpdateBox(); } }
        public bool Wrap { get => _wrap; set { _wrap = value; UpdateBox(); } }

        /// <summary>The lines the text is shown in.</summary>
        public IList<string> GetLines()
        {
            var lines = new List<string>();
            double charWidth = Height * CharacterWidthRatio * WidthFactor;
            int maxChars = _wrap && _rectangleWidth > 0 && charWidth > 0 ? Math.Max(1, (int)Math.Floor(_rectangleWidth / charWidth)) : int.MaxValue;
            foreach (var paragraph in (TextString ?? "").Replace("\r\n", "\n").Split('\n'))
            {
                var line = "";
                foreach (var word in paragraph.Split(' '))
                {
                    string candidate = line.Length == 0 ? word : line + " " + word;
                    if (candidate.Length > maxChars && line.Length > 0) { lines.Add(line); line = word; }
                    else line = candidate;
                }
                lines.Add(line);
            }
            return lines;
        }

        /// <summary>The box of all the lines, the insertion point placed by the alignment.</summary>
        protected override void UpdateBox()
        {
            if (_lineSpaceDistance == 0 && _rectangleWidth == 0 && !_wrap) { base.UpdateBox(); return; }
            var lines = GetLines();
            double w = lines.Max(l => l.Length) * Height * CharacterWidthRatio * WidthFactor;
            if (_wrap && _rectangleWidth > 0) w = Math.Min(w, _rectangleWidth);
            double h = (lines.Count - 1) * _lineSpaceDistance + Height;
            SetBox(w, h);
        }

        public override object Clone() => new MultilineText(this);
    }
}
