using System.Collections.Generic;
using devDept.Eyeshot.Entities;
using devDept.Geometry;

namespace devDept.Eyeshot
{
    /// <summary>
    /// What a pick in the viewport tests the entities against: the planes of the frustum (null
    /// when everything is in), the transformation of the block references walked through and
    /// whether a hit adds the entity as a selected leaf.
    /// </summary>
    public partial class FrustumParams : IIsolateParams
    {
        internal FrustumParams(PlaneEquation[] frustum, IWorkspaceInternal workspace, BlockKeyedCollection blocks)
        {
            Frustum = frustum;
            workspaceInternal = workspace;
            Blocks = blocks;
        }

        internal FrustumParams(PlaneEquation[] frustum, Segment3D[] frustumSegments, int viewportHeight, int viewportWidth, BlockKeyedCollection blocks, int maxPatternRepetitions, IWorkspaceInternal workspace, Transformation transformation)
            : this(frustum, workspace, blocks)
        {
            FrustumSegments = frustumSegments;
            ViewportHeight = viewportHeight;
            ViewportWidth = viewportWidth;
            MaxPatternRepetitions = maxPatternRepetitions;
            Transformation = transformation;
        }

        /// <summary>A frustum test through the blocks of the workspace's document (or through none).</summary>
        internal FrustumParams(PlaneEquation[] frustum, bool withBlocks, IWorkspaceInternal workspace)
            : this(frustum, workspace, withBlocks ? workspace?.Document?.Blocks : null)
        {
        }

        internal PlaneEquation[] Frustum;
        /// <summary>The edges of the picked rectangle's frustum.</summary>
        internal Segment3D[] FrustumSegments;
        internal int ViewportHeight, ViewportWidth;
        internal int MaxPatternRepetitions;
        internal IWorkspaceInternal workspaceInternal;
        internal BlockKeyedCollection Blocks;
        internal Transformation Transformation;
        internal Stack<BlockReference> Parents;
        internal displayType DisplayMode;
        /// <summary>Stop at the first entity hit.</summary>
        internal bool FirstOnly;
        /// <summary>The pick selects leaves (the entities inside blocks) rather than the references.</summary>
        internal bool IsLeafSelection;
        /// <summary>The leaves hit so far.</summary>
        internal List<SelectedItem> LeafSelectionInfo;
        /// <summary>While set, a hit does not add a selected leaf (the caller adds one for the whole entity).</summary>
        internal bool ForceSkipLeafAdd;

        /// <summary>Whether the walk is inside an isolated block reference (a pick walks in from the top).</summary>
        bool IIsolateParams.ParentIsolated => false;

        Stack<BlockReference> IIsolateParams.Parents => Parents;
    }
}
