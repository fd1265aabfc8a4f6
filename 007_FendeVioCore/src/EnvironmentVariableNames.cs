/*
 * Central constants for environment variable names, so every lookup of these four settings uses
 * the same spelling.
 */
namespace FendeVio.Core;

public static class EnvironmentVariableNames
{
    public const string DeveloperToolsEnabled = "GALTETRO_DEV_TOOLS_ENABLED";
    public const string ExtensionsEnabled = "GALTETRO_EXTENSIONS_ENABLED";
    public const string Logging = "FENDEVIO_LOGGING";
    public const string MetadataProfile = "FENDEVIO_METADATA_PROFILE";
}
