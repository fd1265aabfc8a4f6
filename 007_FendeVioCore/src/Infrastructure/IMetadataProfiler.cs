/*
 * Contract for profiling named spans, each returned as an IDisposable so it can bracket a using
 * block.
 */
using System;

namespace FendeVio.Core.Infrastructure;

public interface IMetadataProfiler
{
    IDisposable BeginSpan(string name);
}
