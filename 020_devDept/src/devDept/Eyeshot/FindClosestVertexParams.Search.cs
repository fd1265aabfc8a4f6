using System;
using System.Drawing;

using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>What the search for the vertex nearest the mouse is given: the transformation of the block being edited, the workspace, the type of entity searched, the mouse and the squared distance allowed (pixels), the control's size, the camera and the viewport's frame.</summary>
    internal partial class FindClosestVertexParams
    {
        internal FindClosestVertexParams(Transformation transformation, IWorkspace workspace, Type entityType, Point mousePosition,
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

    /// <summary>What the search for the vertices near the mouse is given (as <see cref="FindClosestVertexParams"/>).</summary>
    internal partial class FindClosestVerticesParams
    {
        internal FindClosestVerticesParams(Transformation transformation, IWorkspace workspace, Type entityType, Point mousePosition,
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
}
