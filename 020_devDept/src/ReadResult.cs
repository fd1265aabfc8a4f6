/// <summary>What a section's reading gives back: the reading itself, with the arrays it fills.</summary>
internal sealed class ReadResult
{
    private readonly Group data;

    public ReadResult(Group data)
    {
        this.data = data;
    }

    public Group GetData()
    {
        return data;
    }
}
