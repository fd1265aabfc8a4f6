using System.Collections.Generic;
using System.Linq;
using FendeVio.Core;
using Prism.Events;

namespace FendeVioExample;

/// <summary>
/// The host's side of <see cref="IErrorListService"/>, which the program hands to the engine.
/// The job's error list, kept in memory: job errors and elevation errors (a job error with the
/// elevation's id). Every change publishes <see cref="IErrorListService.ErrorsChangedEvent"/>.
/// A message is the code's text from <see cref="JobError.ErrorMessages"/> with the data filled in,
/// or the code itself when it has none.
/// </summary>
public class ErrorListService : IErrorListService
{
    private readonly IEventAggregator _eventAggregator;
    private readonly List<JobError> _errors = new();
    private readonly object _lock = new();

    public ErrorListService(IEventAggregator eventAggregator)
    {
        _eventAggregator = eventAggregator;
    }

    public IReadOnlyList<JobError> JobErrors
    {
        get { lock (_lock) return _errors.ToList(); }
    }

    public void ClearAllErrors() => Change(() => _errors.Clear());

    public void ClearErrorsForElevation(string elevationId) => Change(() => _errors.RemoveAll(e => e.ElevationId == elevationId));

    public void ClearJobError(string code) => Change(() => _errors.RemoveAll(e => e.ElevationId == null && e.Code == code));

    public void RemoveErrorsByCode(string code) => Change(() => _errors.RemoveAll(e => e.Code == code));

    public void EnsureJobError(string code, ErrorSeverity severity, params object[] data)
    {
        lock (_lock)
        {
            if (_errors.Any(e => e.ElevationId == null && e.Code == code)) return;
        }
        AddJobError(code, severity, data);
    }

    public void AddJobError(JobError error) => Change(() => _errors.Add(error));

    public void AddJobError(string code, ErrorSeverity severity, params object[] data) => AddJobError(Create(code, severity, null, null, data));

    public void AddElevationError(string elevationId, string code, ErrorSeverity severity, params object[] data)
    {
        AddJobError(Create(code, severity, elevationId, null, data));
    }

    public void AddElevationErrorWithExtraDistinction(string elevationId, string code, ErrorSeverity severity, string distinction, params object[] data)
    {
        AddJobError(Create(code, severity, elevationId, distinction, data));
    }

    public bool TryAddDistinctError(string elevationId, string code, ErrorSeverity severity, string distinction = null, params object[] data)
    {
        if (ElevationAlreadyContainsThisError(elevationId, code, distinction)) return false;
        AddJobError(Create(code, severity, elevationId, distinction, data));
        return true;
    }

    public bool ElevationAlreadyContainsThisError(string elevationId, string code, string distinction = null)
    {
        lock (_lock)
        {
            return _errors.Any(e => e.ElevationId == elevationId && e.Code == code && (distinction == null || e.Distinction == distinction));
        }
    }

    /// <summary>Whether the job has errors (not warnings) that the user would be asked about.</summary>
    public bool JobHasErrorsPrompt()
    {
        lock (_lock) return _errors.Any(e => e.Severity == ErrorSeverity.Error);
    }

    /// <summary>The example has no window to show, so the server's answer is kept as a job error.</summary>
    public void ShowPermissionDeniedDialog(string rawApiResponse)
    {
        AddJobError(new JobError("PERMISSION_DENIED", rawApiResponse, string.Empty, ErrorSeverity.Error));
    }

    private static JobError Create(string code, ErrorSeverity severity, string elevationId, string distinction, object[] data)
    {
        string message = JobError.ErrorMessages.TryGetValue(code, out var format) ? Format(format, data) : code;
        JobError.ResolutionMessages.TryGetValue(code, out var resolution);
        return new JobError(code, message, resolution ?? string.Empty, severity)
        {
            ElevationId = elevationId,
            Distinction = distinction,
            ExData = data
        };
    }

    private static string Format(string format, object[] data)
    {
        try
        {
            return string.Format(format, data ?? new object[0]);
        }
        catch (System.FormatException)
        {
            return format;
        }
    }

    private void Change(System.Action change)
    {
        lock (_lock) change();
        _eventAggregator?.GetEvent<IErrorListService.ErrorsChangedEvent>().Publish();
    }
}
