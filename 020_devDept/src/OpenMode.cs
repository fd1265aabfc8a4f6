/// <summary>How a model file is opened: the share of its pages, in percent, whose checksums are verified.</summary>
internal sealed class OpenMode
{
    public int Access = 100;
}
