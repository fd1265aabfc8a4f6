using System.Collections.Generic;
using devDept.Eyeshot.Control.Labels;

namespace devDept.Eyeshot.Control
{
    /// <summary>The labels of a viewport.</summary>
    public partial class LabelList : List<Label> { }
}
