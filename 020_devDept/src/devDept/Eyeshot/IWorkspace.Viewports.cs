using System.Collections.Generic;

namespace devDept.Eyeshot
{
    public partial interface IWorkspace
    {
        /// <summary>The selection settings.</summary>
        ISelectionSettings Selection { get; }

        /// <summary>The viewport that has the focus.</summary>
        IViewport ActiveViewport { get; }

        /// <summary>The viewports, in a new list the caller may change.</summary>
        IList<IViewport> Viewports { get; }
    }
}
