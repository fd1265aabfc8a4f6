using System;

/// <summary>
/// Hands out the ids of a sketch's curves and constraints. Counter is the last value given.
/// </summary>
[Serializable]
internal sealed class IdGenerator
{
    public int Counter;

    public IdGenerator()
    {
    }

    public Id Next()
    {
        return new Id(++Counter);
    }
}
