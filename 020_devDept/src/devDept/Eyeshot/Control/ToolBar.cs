namespace devDept.Eyeshot.Control
{
    /// <summary>A strip of buttons drawn over the viewport.</summary>
    public partial class ToolBar : BarBase
    {
    }
}
