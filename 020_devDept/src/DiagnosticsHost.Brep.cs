/// <summary>The dispatcher's calls by the names the solid's boolean operation uses (part of the stand-in: they do nothing).</summary>
internal sealed partial class DiagnosticsHost
{
    internal static object GetCallerContext() => GetContext();

    internal object Dispatch(object context, string key, object[] args) => Invoke(context, key, args);
}
