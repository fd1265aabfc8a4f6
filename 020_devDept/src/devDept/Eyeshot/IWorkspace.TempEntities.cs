using System.Collections.Generic;
using devDept.Eyeshot.Entities;

namespace devDept.Eyeshot
{
    public partial interface IWorkspace
    {
        /// <summary>The entities shown for a while over the document's (previews, highlights), not part of it.</summary>
        IList<Entity> TempEntities { get; }
    }
}
