using System.IO;

internal sealed partial class DiagnosticsHost
{
    /// <summary>The table of hidden calls; its stand-in resolves nothing.</summary>
    internal static DescriptorTableFactory GetDescriptorTable() => DescriptorTableFactory.Instance;

    /// <summary>The protection runtime's payload, which the repository does not hold: null.</summary>
    internal static Stream GetPayloadStream() => null;

    /// <summary>The same as <see cref="GetDescriptorTable"/>, under the licence checker's name for it.</summary>
    internal static DescriptorTableFactory dje_zBXH6FATBZ5JJJDVW3AMCF6A4C9WLFYFQVAVRTVBWLE43WQVFWT38N95LNS4A_ejd() => DescriptorTableFactory.Instance;

    /// <summary>The same as <see cref="GetPayloadStream"/>, under the licence checker's name for it.</summary>
    internal static Stream uip() => null;
}
