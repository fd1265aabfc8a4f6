using System;

namespace devDept.CustomControls
{
    /// <summary>A message of the feature tree for the user (a hint of the step to take).</summary>
    public class FeatureTreeViewMessageEventArgs : EventArgs
    {
        public FeatureTreeViewMessageEventArgs(string message)
        {
            Message = message;
        }

        public string Message { get; }
    }

    /// <summary>The feature history was loaded again (from a file or after an undo).</summary>
    public class HistoryReloadedEventArgs : EventArgs { }

    /// <summary>A block reference was made for a new sketch.</summary>
    public class NewBlockReferenceForSketchCreatedEventArgs : EventArgs { }
}
