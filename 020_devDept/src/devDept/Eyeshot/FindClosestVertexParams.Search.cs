using System;
using System.Drawing;

using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>What a search for vertices near the mouse is given: the transformation of the block being edited, the workspace, the type of entity searched, the mouse and the squared distance allowed (pixels), the control's size, the camera and the viewport's frame.</summary>
    internal abstract class VertexSearchParams
    {
        private protected VertexSearchParams(Transformation transformation, IWorkspace workspace, Type entityType, Point mousePosition,
            double maxSquareDistance, int width, int height, Camera camera, int[] viewFrame)
        {
            Transformation = transformation;
            Workspace = workspace;
            EntityType = entityType;
            MousePosition = mousePosition;
            MaxSquareDistance = maxSquareDistance;
            Width = width;
            Height = height;
            Camera = camera;
            ViewFrame = viewFrame;
        }

        internal Transformation Transformation;
        internal IWorkspace Workspace;
        internal Type EntityType;
        internal Point MousePosition;
        internal double MaxSquareDistance;
        internal int Width, Height;
        internal Camera Camera;
        internal int[] ViewFrame;
    }

    /// <summary>What the search for the vertex nearest the mouse is given (see <see cref="VertexSearchParams"/>).</summary>
    internal partial class FindClosestVertexParams : VertexSearchParams
    {
        internal FindClosestVertexParams(Transformation transformation, IWorkspace workspace, Type entityType, Point mousePosition,
            double maxSquareDistance, int width, int height, Camera camera, int[] viewFrame)
            : base(transformation, workspace, entityType, mousePosition, maxSquareDistance, width, height, camera, viewFrame)
        {
        }
    }

    /// <summary>What the search for the vertices near the mouse is given (see <see cref="VertexSearchParams"/>).</summary>
    internal partial class FindClosestVerticesParams : VertexSearchParams
    {
        internal FindClosestVerticesParams(Transformation transformation, IWorkspace workspace, Type entityType, Point mousePosition,
            double maxSquareDistance, int width, int height, Camera camera, int[] viewFrame)
            : base(transformation, workspace, entityType, mousePosition, maxSquareDistance, width, height, camera, viewFrame)
        {
        }
    }
}
