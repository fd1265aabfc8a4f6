/// <summary>
/// Pairs a Vector2 payload with an enabled flag, both replaced by the constructor's arguments.
/// </summary>
internal sealed class FlaggedHolder
{
    public bool IsEnabled;
    public Vector2 Payload = new Vector2(2);

    public FlaggedHolder(Vector2 payload, bool isEnabled)
    {
        this.Payload = payload;
        this.IsEnabled = isEnabled;
    }
}
