/*
 * A fixed-size ring buffer of undo states, where top marks the slot after the current item.
 * Pushing past capacity overwrites the oldest entry. Undo and Redo move top back or forward with
 * wrap-around and do not check whether a slot was ever filled.
 */
using System;

namespace devDept.Eyeshot.Entities
{
    internal class DropOutStack<T> : IDisposable
    {
        protected readonly T[] Items;
        int top;
        public DropOutStack(int capacity) { Items = new T[capacity]; }
        public virtual void Push(T item)
        {
            Items[top] = item;
            // With capacity 3, pushing A, B, C and D puts D in slot 0 and leaves top at 1, so
            // Current is D.
            top = (top + 1) % Items.Length;
        }
        public virtual T Undo()
        {
            // This returns the item that was current before stepping back.
            top = CurrentIndex;
            return Items[top];
        }
        public virtual T Redo()
        {
            top = (Items.Length + top + 1) % Items.Length;
            return Items[CurrentIndex];
        }
        public void SetCurrent(T value) { Items[CurrentIndex] = value; }
        public virtual T Current { get { return Items[CurrentIndex]; } }
        int CurrentIndex { get { return (Items.Length + top - 1) % Items.Length; } }

        public void Dispose()
        {
            if (Items?.Length == 0)
                return;

            // Only the first slot's type decides whether disposal runs, and the loop stops at the
            // first null slot.
            if (Items[0] is IDisposable)
            {
                foreach (T t in Items)
                {
                    var item = (IDisposable)t;

                    if (item == null)
                        break;


                    item.Dispose();
                }
            }
        }
    }
}
