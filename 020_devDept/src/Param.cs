using System;

/// <summary>
/// One unknown of the constraint solver: a coordinate, a radius, a component's translation or
/// rotation. Equations read it through <see cref="Scalar"/> and the solver moves it.
/// </summary>
[Serializable]
internal sealed class Param
{
    private double value;

    public Param(double value)
    {
        this.value = value;
    }

    /// <summary>
    /// A copy with the same value, used when a sketch is cloned.
    /// </summary>
    public Param(Param original)
    {
        value = original.value;
    }

    /// <summary>
    /// The current value.
    /// </summary>
    public double GetValue()
    {
        return value;
    }

    /// <summary>
    /// Sets the current value.
    /// </summary>
    public void SetValue(double newValue)
    {
        value = newValue;
    }
}
