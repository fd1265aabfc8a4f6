using System.Windows.Forms;

namespace devDept.CustomControls
{
    /// <summary>
    /// The tree of the machining panel: a node for each setup, with its operations below it
    /// (filled by the flow control).
    /// </summary>
    public class ManufactureTreeView : TreeView
    {
    }
}
