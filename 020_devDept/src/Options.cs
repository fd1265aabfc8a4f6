/// <summary>
/// The size a mesh asks for at a node, as a BufferPair hands it out: none (0) until one is set.
/// </summary>
internal sealed class Options
{
    private double size;

    public Options()
    {
    }

    /// <summary>Takes the node's size.</summary>
    public void Set(double size)
    {
        this.size = size;
    }

    /// <summary>The size.</summary>
    public double GetSize()
    {
        return size;
    }

    /// <summary>The inverse of the size, by which lengths are measured in it; 0 without a size.</summary>
    public double GetInverseSize()
    {
        return IsEnabled() ? 1.0 / size : 0.0;
    }

    /// <summary>Whether a size is set: positive and finite.</summary>
    public bool IsEnabled()
    {
        return size > 0.0 && size < double.MaxValue;
    }

    public static explicit operator double(Options options)
    {
        return options.size;
    }
}
