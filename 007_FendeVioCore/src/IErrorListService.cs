using System.Collections.Generic;
using Prism.Events;

namespace FendeVio.Core;

/// <summary>
/// Job- and elevation-scoped error list; subscribers listen for ErrorsChangedEvent.
/// </summary>
public interface IErrorListService
{
    IReadOnlyList<JobError> JobErrors { get; }
    void ClearAllErrors();
    void ClearErrorsForElevation(string elevationId);
    void ClearJobError(string code);
    /// <summary>
    /// Named for adding a job error only when one with the code is absent.
    /// </summary>
    void EnsureJobError(string code, ErrorSeverity severity, params object[] data);
    void AddJobError(JobError error);
    void AddJobError(string code, ErrorSeverity severity, params object[] data);
    void AddElevationError(string elevationId, string code, ErrorSeverity severity, params object[] data);
    void RemoveErrorsByCode(string code);
    // Like AddElevationError, but treats two errors with the same code as distinct if their distinction differs.
    void AddElevationErrorWithExtraDistinction(string elevationId, string code, ErrorSeverity severity, string distinction, params object[] data);
    // Adds an elevation-scoped error unless one with the same code and distinction is already present.
    bool TryAddDistinctError(string elevationId, string code, ErrorSeverity severity, string distinction = null, params object[] data);
    bool JobHasErrorsPrompt();
    bool ElevationAlreadyContainsThisError(string elevationId, string code, string distinction = null);

    void ShowPermissionDeniedDialog(string rawApiResponse);

    /// <summary>
    /// Prism event without payload; subscribers re-read JobErrors.
    /// </summary>
    public class ErrorsChangedEvent : PubSubEvent { }
}
