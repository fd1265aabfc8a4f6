namespace devDept.Eyeshot
{
    /// <summary>
    /// The library's message texts, looked up by key. The texts are not part of this library's
    /// sources and none is written here: each key comes back as its own name.
    /// </summary>
    internal static class Languages
    {
        internal static string Tx_Error16 => nameof(Tx_Error16);

        internal static string Tx_ImportingFP => nameof(Tx_ImportingFP);
    }
}
