using System;
using System.Drawing;
using System.Linq;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Serialization
{
    /// <summary>Serializable form of a <see cref="Brep.Face"/>: its surface, loops, sense and colour.</summary>
    [Serializable]
    public class BrepFaceSurrogate
    {
        public AnalyticSurf Surface;
        public BrepLoopSurrogate[] LoopSurrogates;
        public bool Sense;
        /// <summary>The face's own colour as ARGB; null when it has none.</summary>
        public int? ColorArgb;

        public BrepFaceSurrogate(Brep.Face face)
        {
            Surface = face.Surface;
            LoopSurrogates = face.Loops?.Select(l => l.ConvertToSurrogate()).ToArray();
            Sense = face.Sense;
            ColorArgb = face.Color?.ToArgb();
        }

        internal Brep.Loop[] Loops => LoopSurrogates?.Select(l => l.ConvertToObject()).ToArray();

        internal Color? GetColor() => ColorArgb.HasValue ? Color.FromArgb(ColorArgb.Value) : (Color?)null;

        internal Brep.Face ConvertToObject() => new Brep.Face(this);
    }
}
