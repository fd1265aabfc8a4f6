/*
 * Severity levels for job and elevation errors, with Silenced as its own level.
 */
namespace FendeVio.Core;

public enum ErrorSeverity
{
    Info,
    Warning,
    Error,
    Silenced
}
