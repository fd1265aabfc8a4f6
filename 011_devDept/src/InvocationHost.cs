using System.IO;

/// <summary>
/// Stand-in for the protection runtime's dispatcher of hidden calls (a call named by a scrambled
/// key), whose code is not part of this repository, as 020's <c>DiagnosticsHost</c> is. It resolves
/// no key and runs nothing: an action does nothing, a function's result is null.
/// </summary>
internal sealed class InvocationHost
{
    private static readonly InvocationHost instance = new InvocationHost();

    internal static InvocationHost GetInstance() => instance;

    internal static InvocationHost dje_zUUUDHSNHDK3ZYKUTLQ3GSYM8TLAQQPPQL2Y9PPEP2HK4P92M6YBSNW8XLFCA_ejd() => instance;

    internal static object CurrentContext() => null;

    internal static object dax() => null;

    internal static DelegateHolder GetInvoker() => DelegateHolder.Instance;

    internal static Stream GetPayload() => null;

    internal void InvokeAction(object context, string key, object[] args) { }

    internal object InvokeFunction(object context, string key, object[] args) => null;

    internal object kjp(object context, string key, object[] args) => null;

    internal object kic(object context, string key, object[] args) => null;
}

/// <summary>The same dispatcher's other entry (see <see cref="InvocationHost"/>): it runs nothing.</summary>
internal sealed class DelegateHolder
{
    internal static readonly DelegateHolder Instance = new DelegateHolder();

    internal object Execute(Stream payload, string key, object[] args) => null;
}
