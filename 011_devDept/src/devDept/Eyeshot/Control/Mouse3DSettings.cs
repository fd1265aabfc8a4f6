using System.Windows;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The 3-D mouse's settings on a workspace: on or off, its speed, the single-axis filter, the locked horizon, the
    /// center of rotation, and three custom views its buttons save and load. The device itself is not opened (a plain
    /// stand-in for its driver): no move is pending when a camera move ends.
    /// </summary>
    public class Mouse3DSettings
    {
        private Workspace workspace;
        private readonly Camera[] customViews = new Camera[3];

        public bool Enabled { get; set; } = true;

        /// <summary>The speed (the index of a <see cref="Mouse3D.SpeedOptions.SpeedFactorType"/>; the device's buttons change it by quarters).</summary>
        public double SpeedFactor { get; set; } = (double)Mouse3D.SpeedOptions.SpeedFactorType.Normal;

        /// <summary>Only the device's dominant axis moves the view.</summary>
        public bool SingleAxisFilter { get; set; }

        /// <summary>The rotation keeps the horizon level.</summary>
        public bool LockHorizon { get; set; }

        /// <summary>The rotation turns about the center of the visible scene rather than the viewport's rotation center.</summary>
        public bool AutoCenterOfRotation { get; set; }

        public centerOfRotationVisibilityType CenterOfRotationVisibilityMode { get; set; }

        internal void SetWorkspace(Workspace owner)
        {
            workspace = owner;
        }

        internal Workspace GetWorkspace() => workspace;

        /// <summary>True when any setting differs from the other's (the designer saves it then).</summary>
        internal bool ShouldSerialize(Mouse3DSettings defaults)
        {
            return Enabled != defaults.Enabled || SpeedFactor != defaults.SpeedFactor || SingleAxisFilter != defaults.SingleAxisFilter
                   || LockHorizon != defaults.LockHorizon || AutoCenterOfRotation != defaults.AutoCenterOfRotation
                   || CenterOfRotationVisibilityMode != defaults.CenterOfRotationVisibilityMode;
        }

        /// <summary>Keeps the active viewport's camera as custom view 1, 2 or 3.</summary>
        public void SaveCustomView(int index)
        {
            if (workspace == null || index < 1 || index > customViews.Length || workspace.Viewports.Count == 0)
                return;
            customViews[index - 1] = (Camera)workspace.GetActiveViewport().Camera.Clone();
        }

        /// <summary>Brings back custom view 1, 2 or 3 on the active viewport (nothing when it was not saved).</summary>
        public void LoadCustomView(int index)
        {
            if (workspace == null || index < 1 || index > customViews.Length || workspace.Viewports.Count == 0)
                return;
            Camera saved = customViews[index - 1];
            if (saved == null)
                return;
            Camera camera = workspace.GetActiveViewport().Camera;
            camera.Target = saved.Target;
            camera.Rotation = saved.Rotation;
            camera.Distance = saved.Distance;
            camera.ZoomFactor = saved.ZoomFactor;
            camera.ProjectionMode = saved.ProjectionMode;
            camera.FocalLength = saved.FocalLength;
            camera.UpdateMatrices();
            workspace.Invalidate();
        }

        /// <summary>Whether the device's center of rotation waits to be shown: the device reports none.</summary>
        internal bool IsRotationCenterPending() => false;

        /// <summary>Whether the 3-D mouse is moving the view: it is enabled and a move is pending.</summary>
        internal bool IsActive() => Enabled && IsRotationCenterPending();

        /// <summary>Shows the device's center of rotation on a viewport: the device reports none.</summary>
        internal void ShowRotationCenter(Viewport viewport) { }

        /// <summary>Ends the device's move of the camera; true when the scene must be painted again (no device move is pending).</summary>
        internal bool EndMove(Viewport viewport) => false;
    }

    /// <summary>A speed of the 3-D mouse's context menu: choosing it sets the workspace's speed factor.</summary>
    internal sealed class SpeedMenuHandler
    {
        public Workspace owner;
        public int menuIndex;

        public void OnSpeedMenuItemClick(object sender, RoutedEventArgs e)
        {
            owner.Mouse3D.SpeedFactor = menuIndex;
        }
    }
}
