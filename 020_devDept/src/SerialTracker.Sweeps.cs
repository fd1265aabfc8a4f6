using System.Collections.Generic;

/// <summary>The names the sweep processors give the node data.</summary>
internal sealed partial class SerialTracker
{
    /// <summary>Where the node lies (the same as <see cref="Accumulator"/>).</summary>
    public Vector33 Position
    {
        get => Accumulator;
        set => Accumulator = value;
    }

    /// <summary>What the node stands for (the same as <see cref="Owner"/>).</summary>
    public Host Kind
    {
        get => Owner;
        set => Owner = value;
    }

    /// <summary>The horizontal path through the node (the same as <see cref="FirstItems"/>).</summary>
    public List<CutPath>.Enumerator FirstPath
    {
        get => FirstItems;
        set => FirstItems = value;
    }

    /// <summary>The vertical path through the node (the same as <see cref="SecondItems"/>).</summary>
    public List<CutPath>.Enumerator SecondPath
    {
        get => SecondItems;
        set => SecondItems = value;
    }
}
