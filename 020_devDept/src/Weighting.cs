/// <summary>
/// The weight a triangulation search gives a candidate by the boundary it leaves: a kind (such as
/// the gamma modulation of hit ratios) rates one boundary, or the change from one boundary to
/// another, against the last boundary it was told of.
/// </summary>
internal abstract class Weighting
{
    /// <summary>The weight of going from the first boundary to the second.</summary>
    public abstract double Evaluate(MatrixView first, MatrixView second);

    /// <summary>Takes the boundary as the one later weights are measured from.</summary>
    public abstract void Update(MatrixView view);

    /// <summary>The weight of the boundary against the last one taken.</summary>
    public abstract double Evaluate(MatrixView view);

    /// <summary>The weight the search starts from.</summary>
    public abstract double Initial();
}
