/// <summary>The licence checker's policy; only the checker holds one, and nothing reads it here.</summary>
internal sealed class LicensePolicy
{
}
