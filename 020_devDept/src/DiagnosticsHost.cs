/// <summary>
/// Stand-in for the protection runtime's dispatcher of hidden calls (a call named by a scrambled
/// key), whose code is not part of this repository. It resolves no key and runs nothing.
/// </summary>
internal sealed partial class DiagnosticsHost
{
    private static readonly DiagnosticsHost instance = new DiagnosticsHost();

    internal static DiagnosticsHost GetInstance() => instance;

    internal static object GetContext() => null;

    internal object Invoke(object context, string key, object[] args) => null;
}
