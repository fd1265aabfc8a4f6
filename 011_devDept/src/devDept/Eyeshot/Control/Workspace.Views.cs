using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot.Control
{
    /// <summary>The workspace's own document settings that the passes read (waits with the workspace's pieces).</summary>
    public abstract partial class Workspace
    {
        /// <summary>How the attribute references of the block references are shown.</summary>
        public attributeReferenceVisibilityType AttributeReferenceVisibilityMode { get; set; } = attributeReferenceVisibilityType.Normal;

        /// <summary>The drawing passes' names for whether an entity counts as selected, is drawn selected, is clipped (see Workspace.Joins.cs).</summary>
        internal bool GetSelected<T>(bool parentSelected, T drawParams, Entity entity) where T : DrawParams => GetParentSelected(parentSelected, drawParams, entity);

        internal bool GetSelected<T>(bool selected, T drawParams) where T : DrawParams => DetermineIfAnyPartsSelected(selected, drawParams);

        internal bool GetClippable<T>(bool parentClippable, T drawParams, Entity entity) where T : DrawParams => CanClipWithAnEntity(parentClippable, drawParams, entity);
    }

    /// <summary>The workspace a viewport belongs to, as the workspace's pieces read it from the viewport.</summary>
    internal static class ViewportOwnerExtensions
    {
        extension(Viewport viewport)
        {
            internal Workspace Owner => viewport.parentWorkspace as Workspace;

            internal Workspace owner => viewport.parentWorkspace as Workspace;
        }
    }
}
