namespace devDept.Geometry.Blink.Message
{
    /// <summary>A message from the Blink computing server; no client of that server is in the repository, so none arrives.</summary>
    internal sealed class BlinkMsg
    {
    }
}
