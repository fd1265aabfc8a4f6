using System;
using System.Drawing;
using devDept.Geometry;

namespace devDept.Graphics
{
    /// <summary>
    /// The context calls the planar shadows' pass makes (see RenderContextBase.cs: nothing is drawn): the
    /// states and matrices set are kept, so that what is set can be read back.
    /// </summary>
    public partial class RenderContextBase
    {
        /// <summary>The rasterizer state last set.</summary>
        public rasterizerStateType CurrentRasterizerState { get; private set; }

        /// <summary>The color the target is cleared to.</summary>
        public Color CurrentClearColor { get; private set; }

        /// <summary>The projection and view matrices (4x4, 16 values) last set; null for the identity.</summary>
        public double[] CurrentProjectionMatrix { get; private set; }
        public double[] CurrentViewMatrix { get; private set; }

        /// <summary>The transformation the model view is multiplied by, if any.</summary>
        public Transformation CurrentModelTransformation { get; private set; }

        /// <summary>The native rendering context; there is none in this build.</summary>
        public virtual IntPtr RenderingContext() => IntPtr.Zero;

        /// <summary>Makes the context the current one of its thread (nothing to do without a device).</summary>
        public virtual void MakeCurrent()
        {
        }

        /// <summary>Sets the rasterizer state; returns the one set before.</summary>
        public virtual rasterizerStateType? SetState(rasterizerStateType state, bool force = false)
        {
            rasterizerStateType previous = CurrentRasterizerState;
            CurrentRasterizerState = state;
            return previous;
        }

        public virtual void ClearColor(Color color)
        {
            CurrentClearColor = color;
        }

        public virtual void SetProjectionMatrix(double[] projectionMatrix)
        {
            CurrentProjectionMatrix = projectionMatrix;
        }

        public virtual void SetMatrices(double[] projectionMatrix, double[] viewMatrix)
        {
            CurrentProjectionMatrix = projectionMatrix;
            CurrentViewMatrix = viewMatrix;
            CurrentModelTransformation = null;
        }

        public virtual void MultMatrixModelView(Transformation transformation)
        {
            CurrentModelTransformation = transformation;
        }
    }
}
