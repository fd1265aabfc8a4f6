using System.Collections.ObjectModel;

namespace devDept.Eyeshot.Control
{
    /// <summary>
    /// A workspace's viewports. The list remembers its workspace; the workspace joins each viewport
    /// to itself through the list as viewports come in (<see cref="SaveConnection"/>).
    /// </summary>
    public class ViewportList : ObservableCollection<Viewport>
    {
        private IWorkspaceInternal owner;

        internal ViewportList(IWorkspaceInternal owner)
        {
            this.owner = owner;
        }

        /// <summary>Makes the list the given workspace's.</summary>
        internal void SaveParent(IWorkspaceInternal workspace)
        {
            owner = workspace;
        }

        /// <summary>Joins a viewport of the list to the list's workspace.</summary>
        internal void SaveConnection(Viewport viewport)
        {
            viewport.parentWorkspace = owner;
        }
    }
}
