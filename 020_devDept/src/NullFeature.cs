/*
 * Subclass of AngleEvaluator that adds nothing beyond a parameterless constructor.
 */
#nullable disable

internal class NullFeature : AngleEvaluator
{
    public NullFeature()
    {
    }
}
