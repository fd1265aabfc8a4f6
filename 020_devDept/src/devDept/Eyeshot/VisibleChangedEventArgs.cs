using System;

namespace devDept.Eyeshot {
    /// <summary>Provides data for the event raised when visibility changes.</summary>
    public class VisibleChangedEventArgs : EventArgs {
        /// <summary>
        /// Carries no data; handlers learn only that visibility changed.
        /// </summary>
        public VisibleChangedEventArgs() {

        }
    }
}
