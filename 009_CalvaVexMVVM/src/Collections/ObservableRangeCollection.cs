using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;

namespace CalvaVex.Mvvm.Collections
{
    /// <summary>
    /// Implements a collection class derived from ObservableCollection, with built-in support for ranged adding and removing.
    /// With the additional methods provided, the class can result in less change notifications being sent.
    /// </summary>
    /// <typeparam name="T">The type of the elements in the collection.</typeparam>
    public class ObservableRangeCollection<T> : System.Collections.ObjectModel.ObservableCollection<T>
    {
        /// <summary>
        /// Property names raised after bulk changes; bindings to the indexer listen for "Item[]".
        /// </summary>
        private const string CountName = nameof(ObservableRangeCollection<T>.Count);
        private const string IndexerName = "Item[]";

        /// <summary>
        /// Initializes a new instance of the <see cref="System.Collections.ObjectModel.ObservableCollection{T}"/> class.
        /// </summary>
        /// <remarks>This constructor is the same as calling the parameterless constructor for <see cref="ObservableRangeCollection{T}"/>.</remarks>
        public ObservableRangeCollection() : base()
        { }

        /// <summary>
        /// Initializes a new instance of the <see cref="ObservableRangeCollection{T}" /> class.
        /// </summary>
        /// <param name="collection">The collection items to add to the collection.</param>
        /// <exception cref="ArgumentNullException">Collection is null.</exception>
        public ObservableRangeCollection(IEnumerable<T> collection) : base(collection)
        { }

        /// <summary>
        /// Adds the elements of the specified collection to the end of the <see cref="ObservableCollection{T}"/>.
        /// </summary>
        /// <param name="collection">The collection whose elements should be added to the end of the <see cref="ObservableCollection{T}"/>. The collection itself cannot be null, but it can contain elements that are null, if type T is a reference type.</param>
        /// <param name="notificationMode">Specifies the <see cref="NotifyCollectionChangedAction"/> to use when notifying listeners of this operation.</param>
        /// <exception cref="ArgumentNullException"><c>collection</c> is null.</exception>
        public void AddRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Add)
        {
            // Only Add or Reset can describe a pure append.
            if (notificationMode != NotifyCollectionChangedAction.Add && notificationMode != NotifyCollectionChangedAction.Reset)
                throw new ArgumentException("Mode must be either Add or Reset for AddRange.", nameof(notificationMode));

            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            // Empty input returns without any notice. A non-counted sequence is copied so the
            // event carries a fixed list of the added items.
            if (collection is ICollection<T> countable)
            {
                if (countable.Count == 0)
                    return;
            }
            else if (!collection.Any())
                return;
            else
                countable = new List<T>(collection);

            // Throws if called from a CollectionChanged handler while other handlers are
            // subscribed, so it must run before Items changes.
            CheckReentrancy();

            // Writing to Items skips InsertItem, so no event is raised per item.
            foreach (var i in collection)
                Items.Add(i);

            // Count and indexer notices go out before the collection event in both modes.
            NotifyProperties();

            if (notificationMode == NotifyCollectionChangedAction.Reset)
            {
                OnCollectionReset();
                return;
            }

            // One Add event carries every new item; -1 leaves the start index unspecified.
            OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, countable as System.Collections.IList ?? new List<T>(countable), -1));
        }

        /// <summary>
        /// An already empty list raises no Reset, which also covers Clear calls from ReplaceRange.
        /// </summary>
        protected override void ClearItems()
        {
            if (Count == 0)
                return;

            base.ClearItems();
        }

        /// <summary>
        /// Removes the element from the <see cref="ObservableCollection{T}"/> that matches the predicate.
        /// </summary>
        /// <param name="predicate">The framework calls the predicate method on each element of Items before it removes the element.</param>
        /// <remarks>This can largely be used to replace RemoveAll().</remarks>
        public virtual void RemoveRange(Predicate<T> predicate)
        {
            if (Count == 0)
                return;

            CheckReentrancy();

            var items = new List<T>();
            // Walking backwards keeps the indexes still to visit valid after RemoveAt; removed
            // items are listed last-first.
            for (int i = Items.Count - 1; i >= 0; i--)
            {
                if (predicate(Items[i]))
                {
                    items.Add(Items[i]);
                    Items.RemoveAt(i);
                }
            }

            if (items.Count == 0)
                return;

            // Emptying the list is reported as a single Reset instead of a Remove.
            if (Count == 0)
                OnCollectionReset();
            else
                OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, items));

            NotifyProperties();
        }

        /// <summary>
        /// Removes the first occurence of each item in the specified collection from the <see cref="ObservableCollection{T}"/>.
        /// </summary>
        /// <param name="collection">The collection.</param>
        /// <param name="notificationMode">Specifies the <see cref="NotifyCollectionChangedAction"/> to use when notifying listeners of this operation.</param>
        /// <exception cref="ArgumentNullException"><c>collection</c> is null.</exception>
        public virtual void RemoveRange(IEnumerable<T> collection, NotifyCollectionChangedAction notificationMode = NotifyCollectionChangedAction.Remove)
        {
            if (notificationMode != NotifyCollectionChangedAction.Remove && notificationMode != NotifyCollectionChangedAction.Reset)
                throw new ArgumentException("Mode must be either Remove or Reset for RemoveRange.", nameof(notificationMode));

            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            // Nothing to remove from, or nothing given: no notice at all.
            if (Count == 0)
                return;
            else if (collection is ICollection<T> countable && countable.Count == 0)
                return;
            else if (!collection.Any())
                return;

            CheckReentrancy();

            if (notificationMode == NotifyCollectionChangedAction.Reset)
            {
                // Remove takes only the first match, and items not present are ignored.
                foreach (var i in collection)
                    Items.Remove(i);

                OnCollectionReset();
                NotifyProperties();

                return;
            }

            // Maps a start index to the run of items removed there, so adjacent removals share one
            // event.
            var changes = new Dictionary<int, List<T>>();
            foreach (var i in collection)
            {
                // Each index is looked up after the earlier removals.
                var index = IndexOf(i);
                if (index < 0)
                    continue;

                Items.RemoveAt(index);
                // E.g. removing B then C from [A,B,C,D] finds both at index 1 and sends one Remove
                // event for [B,C] at 1.
                if (!changes.TryGetValue(index, out var item))
                    changes[index] = new List<T> { i };
                else
                    item.Add(i);
            }

            if (Count == 0)
                OnCollectionReset();
            else
            {
                foreach (var i in changes)
                {
                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, i.Value, i.Key));
                }
            }

            NotifyProperties();
        }

        /// <summary>
        /// Clears the current <see cref="ObservableCollection{T}"/> and replaces it with the specified item.
        /// </summary>
        /// <param name="item">The item to replace the current items with in the <see cref="ObservableCollection{T}"/>.</param>
        public void Replace(T item) => ReplaceRange(new[] { item });

        /// <summary>
        /// Clears the current <see cref="ObservableCollection{T}"/> and replaces it with the specified item.
        /// </summary>
        /// <param name="collection">The items to replace the current items with in the <see cref="ObservableCollection{T}"/>.</param>
        /// <param name="reset">If <c>true</c>, the <see cref="NotifyCollectionChangedAction.Reset"/> action is fired, which forces an UI redraw. Use this sparingly.</param>
        /// <exception cref="ArgumentNullException"><c>collection</c> is null.</exception>
        public void ReplaceRange(IEnumerable<T> collection, bool reset = false)
        {
            if (collection == null)
                throw new ArgumentNullException(nameof(collection));

            IList<T> countable;
            // Empty input just clears the list.
            if (collection is IList<T> l)
            {
                if (l.Count == 0)
                {
                    Clear();
                    return;
                }
                countable = l;
            }
            else if (!collection.Any())
            {
                Clear();
                return;
            }
            else
                countable = new List<T>(collection);

            CheckReentrancy();

            // Items are emptied silently, then AddRange raises one Reset plus Count and indexer
            // notices.
            if (reset)
            {
                Items.Clear();
                AddRange(collection, NotifyCollectionChangedAction.Reset);
                return;
            }

            var previousCount = Count;
            var itemCount = countable.Count;
            // Old length, taken before the loop; it still matches Items.Count when the remove
            // branch runs, because replacing keeps the length.
            var count = Items.Count;

            // Shared positions are compared with Equals and replaced one by one; surplus old items
            // go in one Remove event, surplus new ones in one Add event. E.g. [A,B,C] to [A,X]
            // gives Replace B with X at 1, then Remove [C] at 2.
            for (var i = 0; i < Math.Max(Items.Count, itemCount); i++)
            {
                if (i < Items.Count && i < itemCount)
                {
                    var oldi = this[i];
                    var newi = countable[i];
                    if (!Equals(oldi, newi))
                    {
                        Items[i] = newi;
                        OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Replace, newi, oldi, i));
                    }
                }
                else if (count > itemCount)
                {
                    // Pushing from the end and listing from the top restores the original order,
                    // starting at index i.
                    var removed = new Stack<T>();
                    for (var j = count - 1; j >= i; j--)
                    {
                        removed.Push(this[j]);
                        Items.RemoveAt(j);
                    }

                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Remove, removed.ToList(), i));
                    break;
                }
                else
                {
                    var adding = new List<T>();
                    for (var j = i; j < countable.Count; j++)
                    {
                        var item = countable[j];
                        Items.Add(item);
                        adding.Add(item);
                    }

                    OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Add, adding, i));
                    break;
                }
            }

            // Count is raised only if the length changed; the indexer notice always goes out, even
            // when nothing differed.
            NotifyProperties(Count != previousCount);
        }

        private void OnCollectionReset() => OnCollectionChanged(new NotifyCollectionChangedEventArgs(NotifyCollectionChangedAction.Reset));

        private void NotifyProperties(bool count = true)
        {
            if (count)
                OnPropertyChanged(new PropertyChangedEventArgs(CountName));

            OnPropertyChanged(new PropertyChangedEventArgs(IndexerName));
        }
    }

}
