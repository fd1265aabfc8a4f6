/// <summary>The licence checker's options; only the checker holds them, and nothing reads them here.</summary>
internal sealed class ConfigOptions
{
}
