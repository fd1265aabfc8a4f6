using System;
using System.Collections.ObjectModel;

namespace devDept.Eyeshot
{
    /// <summary>A list whose items are disposed when they are removed from it.</summary>
    public partial class EyeshotDisposableCollection<T> : Collection<T> where T : IDisposable
    {
        protected override void RemoveItem(int index)
        {
            this[index]?.Dispose();
            base.RemoveItem(index);
        }

        protected override void ClearItems()
        {
            foreach (T item in this)
                item?.Dispose();
            base.ClearItems();
        }
    }
}
