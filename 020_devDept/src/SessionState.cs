/// <summary>The licence checker's session with the licence server; only the checker holds one, and nothing reads it here.</summary>
internal sealed class SessionState
{
}
