/// <summary>Six values of a page read in pairs (the three ranges of its index fields), named as a stress's components.</summary>
internal sealed class StressState
{
    private double sigmaX;
    private double sigmaY;
    private double sigmaZ;
    private double tauXY;
    private double tauYZ;
    private double tauZX;

    public void SetSigmaX(double value) => sigmaX = value;

    public void SetSigmaY(double value) => sigmaY = value;

    public void SetSigmaZ(double value) => sigmaZ = value;

    public void SetTauXY(double value) => tauXY = value;

    public void SetTauYZ(double value) => tauYZ = value;

    public void SetTauZX(double value) => tauZX = value;
}
