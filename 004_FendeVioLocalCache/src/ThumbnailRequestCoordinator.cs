/*
 * Coalesces thumbnail requests. Each caller first checks the file cache; on a miss it joins a
 * shared per-key pending entry and adds its key to a queue. Each enqueue restarts a 75 ms one-shot
 * timer, so the queue flushes only after a quiet spell. The flush splits keys into batches of up
 * to 25 and runs at most two at a time. A batch serves keys already cached, fetches the rest
 * through the file cache, then completes every waiter on each key with the bytes or null.
 */
using System.Collections.Concurrent;
using FendeVio.Models;

namespace FendeVio.LocalCache
{
    public class ThumbnailRequestCoordinator : IThumbnailRequestCoordinator, IDisposable
    {
        /// <summary>
        /// One entry per unresolved key; all callers asking for the same key share it, and each
        /// adds its own completion source.
        /// </summary>
        private sealed class PendingRequest
        {
            /// <summary>
            /// Guards Waiters, Cancelled and Completed; the dictionaries are concurrent but their
            /// values are not.
            /// </summary>
            public object Sync { get; } = new();
            public List<TaskCompletionSource<byte[]?>> Waiters { get; } = new();
            public bool Cancelled { get; set; }
            public bool Completed { get; set; }
        }

        /// <summary>
        /// Quiet period in milliseconds; each newly enqueued key pushes the flush back by this
        /// much.
        /// </summary>
        public const int CoalesceDelayMs = 75;
        public const int MaxKeysPerBatch = 25;
        public const int MaxConcurrentBatches = 2;

        private readonly IStoredResourceFileCache _fileCache;
        private readonly object _scheduleLock = new();
        /// <summary>
        /// Keys waiting for the next flush; the whole list is swapped out on flush and is only
        /// touched under _scheduleLock.
        /// </summary>
        private List<string> _queuedKeys = new();
        /// <summary>
        /// Null when no flush is scheduled; the first enqueue after a flush creates it.
        /// </summary>
        private Timer? _coalesceTimer;

        /// <summary>
        /// Case-insensitive like the queue and requester sets, so keys differing only in case share
        /// one entry and one fetch.
        /// </summary>
        private readonly ConcurrentDictionary<string, PendingRequest> _pendingByKey = new(StringComparer.OrdinalIgnoreCase);
        /// <summary>
        /// Maps each requester token to the keys it asked for; each set is locked on itself when
        /// read or changed.
        /// </summary>
        private readonly ConcurrentDictionary<object, HashSet<string>> _keysByRequester = new();
        /// <summary>
        /// Limits batch work to two at once; FlushQueueAsync takes a slot before starting each
        /// batch, and the batch task gives it back.
        /// </summary>
        private readonly SemaphoreSlim _batchSlots = new(MaxConcurrentBatches, MaxConcurrentBatches);
        /// <summary>
        /// Cancelled on Dispose to stop slot waits, task starts and fetches in progress.
        /// </summary>
        private readonly CancellationTokenSource _disposeCts = new();

        public ThumbnailRequestCoordinator(IStoredResourceFileCache fileCache)
        {
            _fileCache = fileCache;
        }

        public async Task<byte[]?> RequestAsync(
            FendeVioResourceName wrn,
            object? requesterToken = null,
            CancellationToken cancellationToken = default)
        {
            var key = wrn.ToString();

            // A cache hit returns at once without creating pending state or queuing anything.
            var cached = await _fileCache.TryGetAsync(wrn, cancellationToken).ConfigureAwait(false);
            if (cached != null)
                return cached.Data;

            // RunContinuationsAsynchronously keeps TrySetResult in CompleteWaiters from running
            // callers' continuations inline on the batch thread.
            var tcs = new TaskCompletionSource<byte[]?>(TaskCreationOptions.RunContinuationsAsynchronously);

            while (true)
            {
                var pending = _pendingByKey.GetOrAdd(key, _ => new PendingRequest());
                lock (pending.Sync)
                {
                    // An entry already taken by CompleteWaiters is skipped; GetOrAdd then yields a
                    // fresh one.
                    if (pending.Completed)
                        continue;
                    // Adding under pending.Sync means the snapshot in CompleteWaiters either
                    // includes this waiter or Completed was already set, so no waiter is lost.
                    pending.Waiters.Add(tcs);
                    if (requesterToken != null)
                    {
                        var set = _keysByRequester.GetOrAdd(requesterToken, _ => new HashSet<string>(StringComparer.OrdinalIgnoreCase));
                        lock (set) { set.Add(key); }
                    }
                }
                break;
            }

            // Queued even if another caller already queued the key; EnqueueKey removes duplicates
            // and restarts the timer.
            EnqueueKey(key);

            // Cancelling the token fails only this caller's task; its source stays in the shared
            // entry, and the later TrySetResult on it does nothing.
            using var registration = cancellationToken.Register(() => tcs.TrySetCanceled(cancellationToken));
            return await tcs.Task.ConfigureAwait(false);
        }

        public void CancelPending(object requesterToken)
        {
            // TryRemove makes a second call with the same token a no-op, and later requests with
            // that token build a new set.
            if (!_keysByRequester.TryRemove(requesterToken, out var keys))
                return;

            lock (keys)
            {
                foreach (var key in keys)
                {
                    if (_pendingByKey.TryGetValue(key, out var pending))
                    {
                        // Only sets the flag; the waiters stay in place and the key stays queued.
                        lock (pending.Sync) { pending.Cancelled = true; }
                    }
                }
            }
        }

        private void EnqueueKey(string key)
        {
            lock (_scheduleLock)
            {
                // The linear Contains keeps each key once per flush, ignoring case like the
                // dictionaries.
                if (!_queuedKeys.Contains(key, StringComparer.OrdinalIgnoreCase))
                    _queuedKeys.Add(key);

                if (_coalesceTimer == null)
                {
                    // A one-shot timer whose period is Infinite; its callback starts
                    // FlushQueueAsync without awaiting it.
                    _coalesceTimer = new Timer(_ => _ = FlushQueueAsync(), null, CoalesceDelayMs, Timeout.Infinite);
                }
                else
                {
                    // Resetting the due time postpones the flush: with a new key every 50 ms, it
                    // fires only once 75 ms pass with no new key.
                    _coalesceTimer.Change(CoalesceDelayMs, Timeout.Infinite);
                }
            }
        }

        private async Task FlushQueueAsync()
        {
            List<string> toSend;
            lock (_scheduleLock)
            {
                // The list is swapped under the lock, so keys arriving during the flush go into a
                // fresh list with a fresh timer.
                toSend = _queuedKeys;
                _queuedKeys = new List<string>();
                _coalesceTimer?.Dispose();
                _coalesceTimer = null;
            }

            if (toSend.Count == 0) return;

            // Example: 60 keys form chunks of 25, 25 and 10, and the third waits here until one of
            // the first two batches frees its slot.
            foreach (var chunk in toSend.Chunk(MaxKeysPerBatch))
            {
                // If Dispose cancels during this wait, OperationCanceledException is thrown and
                // the remaining chunks are not sent.
                await _batchSlots.WaitAsync(_disposeCts.Token).ConfigureAwait(false);
                // Batches run in the background; the flush returns once the last chunk has a slot,
                // not when the batches finish.
                _ = Task.Run(async () =>
                {
                    try
                    {
                        await ProcessBatchAsync(chunk).ConfigureAwait(false);
                    }
                    finally
                    {
                        // Released in finally so a failing batch still frees its slot.
                        _batchSlots.Release();
                    }
                }, _disposeCts.Token);
            }
        }

        private async Task ProcessBatchAsync(string[] keys)
        {
            var stillNeeded = new List<string>();
            // The first pass checks the cache again, since a key may have been filled after it was
            // queued; hits complete at once.
            foreach (var key in keys)
            {
                if (FendeVioResourceName.TryParse(key, out var wrn))
                {
                    var cached = await _fileCache.TryGetAsync(wrn).ConfigureAwait(false);
                    if (cached != null)
                    {
                        CompleteWaiters(key, cached.Data);
                        continue;
                    }
                }
                // Keys that fail to parse skip the check and go to the fetch unchanged.
                stillNeeded.Add(key);
            }

            if (stillNeeded.Count > 0)
            {
                try
                {
                    // The fetch writes into the file cache instead of returning data, so results
                    // are read back below.
                    await _fileCache.FetchBatchAndCacheAsync(stillNeeded, _disposeCts.Token).ConfigureAwait(false);
                }
                catch
                {
                    // Any fetch failure, including cancellation on dispose, completes every
                    // remaining key with null, so no waiter is left without a result.
                    foreach (var unresolved in stillNeeded)
                        CompleteWaiters(unresolved, null);
                    return;
                }

                foreach (var key in stillNeeded)
                {
                    byte[]? data = null;
                    // A key the fetch skipped, or one that does not parse, ends with null data,
                    // which still completes its waiters.
                    if (FendeVioResourceName.TryParse(key, out var wrn))
                    {
                        var cached = await _fileCache.TryGetAsync(wrn).ConfigureAwait(false);
                        data = cached?.Data;
                    }
                    CompleteWaiters(key, data);
                }
            }
        }

        private void CompleteWaiters(string key, byte[]? data)
        {
            // Removing the entry first allows one completion per entry; a later request for the
            // key makes a new entry and a new fetch.
            if (!_pendingByKey.TryRemove(key, out var pending))
                return;

            List<TaskCompletionSource<byte[]?>> waiters;
            lock (pending.Sync)
            {
                // Completed is set under the lock before the copy is taken, so RequestAsync cannot
                // add to this entry after the snapshot.
                pending.Completed = true;
                waiters = pending.Waiters.ToList();
            }

            // Results are set outside the lock; TrySetResult leaves already-cancelled waiters
            // unchanged.
            foreach (var tcs in waiters)
                tcs.TrySetResult(data);
        }

        public void Dispose()
        {
            // Cancels first so that waits and fetches stop before the timer and semaphore are
            // disposed; pending waiters are not completed here.
            _disposeCts.Cancel();
            _coalesceTimer?.Dispose();
            _batchSlots.Dispose();
            _disposeCts.Dispose();
        }
    }
}
