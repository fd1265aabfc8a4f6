/*
 * Carries the items a selection change added and removed; the constructors, SetItems and Clear
 * never leave either list null.
 */
using System;
using System.Collections.Generic;

namespace devDept.Eyeshot.Control
{
    /// <summary>What a selection change added and removed.</summary>
    public class SelectionChangedEventArgs : EventArgs
    {
        public SelectionChangedEventArgs()
        {
        }

        public SelectionChangedEventArgs(List<SelectedItem> addedItems, List<SelectedItem> removedItems)
        {
            SetItems(addedItems, removedItems);
        }

        public IList<SelectedItem> AddedItems { get; set; } = new List<SelectedItem>();

        public IList<SelectedItem> RemovedItems { get; set; } = new List<SelectedItem>();

        public void SetItems(List<SelectedItem> addedItems, List<SelectedItem> removedItems)
        {
            // A null argument becomes an empty list; a given list is stored as is, not copied.
            AddedItems = addedItems ?? new List<SelectedItem>();
            RemovedItems = removedItems ?? new List<SelectedItem>();
        }

        public void Clear()
        {
            // Fresh lists rather than cleared ones, so a list handed out earlier keeps its items.
            AddedItems = new List<SelectedItem>();
            RemovedItems = new List<SelectedItem>();
        }
    }
}
