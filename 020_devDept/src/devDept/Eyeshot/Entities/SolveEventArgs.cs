using System;
using devDept.Geometry.ConstraintSolver;

namespace devDept.Eyeshot.Entities
{
    /// <summary>The outcome of a sketch's solve, and whether it was a step of a drag.</summary>
    public class SolveEventArgs : EventArgs
    {
        public SolveEventArgs(solveFailureType result, bool dragging)
        {
            Result = result;
            Dragging = dragging;
        }

        public solveFailureType Result { get; }

        public bool Dragging { get; }
    }
}
