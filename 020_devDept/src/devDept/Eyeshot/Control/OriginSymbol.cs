namespace devDept.Eyeshot.Control
{
    /// <summary>The symbol drawn at the model origin.</summary>
    public partial class OriginSymbol : ViewportElement { }
}
