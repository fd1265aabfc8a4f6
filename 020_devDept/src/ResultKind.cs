/// <summary>The kind of a parametric value: its points vary linearly with the parameter.</summary>
internal enum ResultKind
{
    Linear
}
