/*
 * Saves a B-rep loop as its sense and its segments, each turned into an oriented-edge surrogate,
 * and builds a new loop from them on load.
 */
using System;
using System.Linq;
using devDept.Eyeshot.Entities;

namespace devDept.Serialization
{
    /// <summary>Serializable form of a <see cref="Brep.Loop"/>.</summary>
    [Serializable]
    public class BrepLoopSurrogate
    {
        public BrepOrientedEdgeSurrogate[] Segments;
        public bool Sense;

        public BrepLoopSurrogate(Brep.Loop loop)
        {
            // Linq's Select throws on a null sequence, so the loop must have Segments.
            Segments = loop.Segments.Select(s => s.ConvertToSurrogate()).ToArray();
            Sense = loop.Sense;
        }

        /// <summary>
        /// Segments must not be null here either, or Select throws.
        /// </summary>
        internal Brep.Loop ConvertToObject() => new Brep.Loop(Segments.Select(s => s.ConvertToObject()).ToArray(), Sense);
    }
}
