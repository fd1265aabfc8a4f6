using System;

/// <summary>The id of this process's session, sent with the usage report.</summary>
internal static class SessionInfo
{
    private static readonly string sessionId = Guid.NewGuid().ToString("N");

    internal static string qdz() => sessionId;
}
