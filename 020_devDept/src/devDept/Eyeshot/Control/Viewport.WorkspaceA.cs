using devDept.Graphics;

namespace devDept.Eyeshot.Control
{
    public partial class Viewport : IUserInterfaceElementBase
    {
        /// <summary>The drawing sheet the viewport shows (none: the model).</summary>
        internal Sheet Layout { get; set; }

        /// <summary>The hot spots' bar over the viewport (none is made here).</summary>
        internal HotSpotBar hotSpotBar;

        /// <summary>The viewport takes the settings of the workspace it is placed in.</summary>
        internal void UpdateSettings(IWorkspaceInternal workspace, bool force)
        {
            if (force || parentWorkspace == null)
                parentWorkspace = workspace;
        }
    }

    /// <summary>The bar of hot spots a viewport can show. Stand-in: its buttons' models are the renderer's, none is built.</summary>
    internal class HotSpotBar
    {
        internal void BuildPositionListAndModels(Viewport viewport, CompileParams compileParams, RegenParams regenParams, orientationType orientation) { }
    }

    public partial class Grid
    {
        /// <summary>Where the coordinate axes are drawn: at the grid's origin.</summary>
        internal enum AxesPlacement
        {
            Origin
        }
    }
}
