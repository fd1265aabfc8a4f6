/// <summary>The placement of a page or an annotation: its rotation (four coefficients) and its offset.</summary>
internal sealed class AppearanceSet
{
    private Coefficients coefficients;
    private DownAppearance downAppearance;

    public Coefficients GetCoefficients() => coefficients;

    public void SetCoefficients(Coefficients value) => coefficients = value;

    public DownAppearance GetDownAppearance() => downAppearance;

    public void SetDownAppearance(DownAppearance value) => downAppearance = value;
}
