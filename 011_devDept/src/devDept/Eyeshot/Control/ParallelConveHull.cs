namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// The convex hulls the workspace computes in the background for the entities' silhouettes, one computation at a
    /// time for all workspaces. Stand-in: the computation is the renderer's and none is started here, so there is nothing
    /// to stop and no hull kept for a workspace.
    /// </summary>
    internal sealed class ParallelConveHull
    {
        internal static ParallelConveHull Instance { get; } = new ParallelConveHull();

        /// <summary>Stops the computation under way (none here).</summary>
        internal void Stop() { }

        /// <summary>Drops the hulls computed for the workspace (none here).</summary>
        internal void Dispose(Workspace workspace) { }
    }
}
