using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using TextureMode = devDept.Graphics.TextureBase.textureModeType;

namespace devDept
{
    /// <summary>
    /// Represents the current status of a <see cref="WorkUnit"/>.
    /// </summary>
    public enum workUnitStatus { Idle, InProgress, Cancelled, Failed, Completed }

    /// <summary>
    /// Defines behaviors to work with <see cref="WorkUnit"/> instances and asynchronous cancellation.
    /// </summary>
    /// <remarks>
    /// Preferred async execution goes through <see cref="Workspace.DoWorkAsync(IReadOnlyList{WorkUnit})"/> and cancellation tokens.
    /// The legacy <see cref="DoWork"/>, <see cref="StartWork"/> and <see cref="CancelWork"/> methods are obsolete.
    /// <para>
    /// Starting from version 7.5.11, <see cref="ISupportWorkManager"/> can be implemented in order to disable 
    /// the built in mechanism that ensures that Busy Waiting events are triggered.
    /// If not implemented, then the ISupportWorkManager interface is managed by default to trigger Busy Waiting events.
    /// If implemented, it is up to the end user ensuring the proper event raising whenever <see cref="WorkUnit"/> objects are to be executed.
    /// </para>
    /// </remarks>
    [Obsolete("ISupportWorkManager is deprecated. Use Workspace.DoWorkAsync(IReadOnlyList<devDept.WorkUnit>) to execute and queue WorkUnit instances asynchronously.", false)]
    public interface ISupportWorkManager
    {
        /// <summary>
        /// Occurs when a <see cref="WorkUnit"/> work is completed.
        /// </summary>
        event WorkUnit.WorkCompletedEventHandler WorkCompleted;
        /// <summary>
        /// Occurs when a <see cref="WorkUnit"/> work is cancelled.
        /// </summary>
        event WorkUnit.WorkCancelledEventHandler WorkCancelled;
        /// <summary>
        /// Occurs when a <see cref="WorkUnit"/> does not complete successfully.
        /// </summary>
        event WorkUnit.WorkFailedEventHandler WorkFailed;
        /// <summary>
        /// Occurs when the progress value of a <see cref="WorkUnit"/> changes.
        /// </summary>
        event WorkUnit.ProgressChangedEventHandler ProgressChanged;

        /// <summary>
        /// Gets a boolean indicating whether the <see cref="Workspace"/>, like Viewport, is currently busy and not ready to support another <see cref="WorkUnit"/>.
        /// </summary>
        bool IsBusy { get; }
        /// <summary>
        /// Legacy method. Use <see cref="Workspace.DoWorkAsync(IReadOnlyList{WorkUnit})"/> instead.
        /// </summary>
        void DoWork(WorkUnit workUnit);
        /// <summary>
        /// Legacy method. Use <see cref="Workspace.DoWorkAsync(IReadOnlyList{WorkUnit})"/> instead.
        /// </summary>
        void StartWork(WorkUnit workUnit);
        /// <summary>
        /// Legacy method. Use cancellation tokens passed to <see cref="Workspace.DoWorkAsync(IReadOnlyList{WorkUnit})"/> or to <see cref="WorkUnit.DoWork(System.Threading.CancellationToken)"/> instead.
        /// </summary>
        void CancelWork();
    }
}
