/*
 * Measures how long named spans of work take. Callers call BeginSpan and dispose the scope it
 * returns. NoOpMetadataProfiler hands back one shared scope that does nothing.
 * RecordingMetadataProfiler starts a Stopwatch for each span and appends a MetadataSpanTiming when
 * the scope is disposed. The recorded list can then be summarised as totals per name or in
 * completion order.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;

namespace FendeVio.Core.Infrastructure;

/// <summary>Duration stored for one named profiling span.</summary>
public readonly struct MetadataSpanTiming
{
    public MetadataSpanTiming(string name, double milliseconds)
    {
        Name = name;
        Milliseconds = milliseconds;
    }

    public string Name { get; }

    public double Milliseconds { get; }
}

/// <summary>Profiler that records nothing.</summary>
public sealed class NoOpMetadataProfiler : IMetadataProfiler
{
    /// <summary>Shared instance.</summary>
    public static readonly NoOpMetadataProfiler Instance = new();

    private NoOpMetadataProfiler()
    {
    }

    public IDisposable BeginSpan(string name)
    {
        return NoOpDisposable.Instance;
    }

    private sealed class NoOpDisposable : IDisposable
    {
        /// <summary>Shared no-op scope.</summary>
        public static readonly NoOpDisposable Instance = new();

        public void Dispose()
        {
        }
    }
}

/// <summary>Profiler that accumulates completed spans in order.</summary>
public sealed class RecordingMetadataProfiler : IMetadataProfiler
{
    /// <summary>
    /// Entries are added in dispose order, so a nested span appears before the span that encloses
    /// it.
    /// </summary>
    private readonly List<MetadataSpanTiming> _completed = new();

    public IReadOnlyList<MetadataSpanTiming> CompletedSpans => _completed;

    /// <summary>Removes all recorded durations.</summary>
    public void Clear()
    {
        _completed.Clear();
    }

    /// <summary>
    /// Timing starts here, but nothing is recorded until the scope is disposed, so a scope that is
    /// never disposed leaves no entry.
    /// </summary>
    public IDisposable BeginSpan(string name)
    {
        var sw = Stopwatch.StartNew();
        return new SpanScope(this, name, sw);
    }

    private void Complete(string name, Stopwatch sw)
    {
        sw.Stop();
        _completed.Add(new MetadataSpanTiming(name, sw.Elapsed.TotalMilliseconds));
    }

    /// <summary>Totals repeated span names and lists them longest first.</summary>
    public string FormatSortedByMillisecondsDescending()
    {
        var totals = new Dictionary<string, double>(StringComparer.Ordinal);
        foreach (MetadataSpanTiming s in _completed)
        {
            // TryGetValue leaves acc at 0 for a new name. Two "load" spans of 2.0 and 3.5 ms
            // therefore total 5.5 ms.
            totals.TryGetValue(s.Name, out double acc);
            totals[s.Name] = acc + s.Milliseconds;
        }

        IEnumerable<string> lines = totals
            .OrderByDescending(static kv => kv.Value)
            .Select(static kv => $"{PadName(kv.Key)}{kv.Value,10:F1} ms");

        return string.Join(Environment.NewLine, lines);
    }

    /// <summary>Lists each completed span in the order they finished.</summary>
    public string FormatCompletionOrder()
    {
        // Repeated names are listed separately here, unlike the sorted totals.
        IEnumerable<string> lines = _completed.Select(static s =>
            $"{PadName(s.Name)}{s.Milliseconds,10:F1} ms");

        return string.Join(Environment.NewLine, lines);
    }

    private static string PadName(string name)
    {
        // Names under 52 characters are padded to 52 so the times line up; longer names get a
        // single space instead.
        return name.Length >= 52 ? name + " " : name.PadRight(52);
    }

    private sealed class SpanScope : IDisposable
    {
        private readonly RecordingMetadataProfiler _owner;
        private readonly string _name;
        private readonly Stopwatch _sw;
        private bool _disposed;

        public SpanScope(RecordingMetadataProfiler owner, string name, Stopwatch sw)
        {
            _owner = owner;
            _name = name;
            _sw = sw;
        }

        public void Dispose()
        {
            // Repeated Dispose calls record the span only once.
            if (_disposed)
            {
                return;
            }

            _disposed = true;
            _owner.Complete(_name, _sw);
        }
    }
}
