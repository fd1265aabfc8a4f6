using System;

/// <summary>
/// The identifier of a sketch curve or constraint inside its sketch. Two ids with the same value
/// are equal, so a cloned or reloaded item keeps the key it had.
/// </summary>
[Serializable]
internal sealed class Id
{
    public int value;

    public Id(int value)
    {
        this.value = value;
    }

    public override bool Equals(object obj)
    {
        return obj is Id other && other.value == value;
    }

    public override int GetHashCode()
    {
        return value;
    }
}
