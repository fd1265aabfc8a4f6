/// <summary>A vertex of the model in the view's frame; three in a row make one facet of the hidden-lines view.</summary>
internal struct ProjectedVertex
{
    internal double X;
    internal double Y;
    internal double Z;
}
