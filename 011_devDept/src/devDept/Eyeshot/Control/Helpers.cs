using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Windows;
using System.Windows.Automation.Peers;

namespace devDept.Eyeshot.Control.Helpers
{
    /// <summary>The workspace's debug checks.</summary>
    internal static class WorkspaceAssert
    {
        /// <summary>The object the call works on still exists.</summary>
        [Conditional("DEBUG")]
        public static void ObjectIsAlive(object target)
        {
            Debug.Assert(target != null);
        }
    }
}

namespace devDept.Eyeshot.Control
{
    /// <summary>The workspace for UI automation: a WPF element, seen as a custom control.</summary>
    internal sealed class EnvironmentAutomationPeer : FrameworkElementAutomationPeer
    {
        public EnvironmentAutomationPeer(FrameworkElement owner) : base(owner)
        {
        }

        protected override AutomationControlType GetAutomationControlTypeCore() => AutomationControlType.Custom;
    }

    /// <summary>A read-only list of one item (a single work unit run as a batch).</summary>
    internal sealed class SingleItemList<T> : IReadOnlyList<T>
    {
        private readonly T item;

        public SingleItemList(T item)
        {
            this.item = item;
        }

        public int Count => 1;

        public T this[int index] => index == 0 ? item : throw new System.ArgumentOutOfRangeException(nameof(index));

        public IEnumerator<T> GetEnumerator()
        {
            yield return item;
        }

        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }
}
