/*
 * Gathers items into Items, wrapping a CurveData in a CurveWrapper and a ValueContext in a
 * LineItem. Every new instance, including one made by the copy constructor, starts with an empty
 * list.
 */
using System.Collections.Generic;

internal sealed class ItemCollector : System.IDisposable
{
    public List<ValueBase> Items = new List<ValueBase>();

    public ItemCollector()
    {
    }

    public ItemCollector(ItemCollector other)
    {
    }

    public void Dispose()
    {
    }

    public void AddItem(CurveData curve)
    {
        Items.Add(new CurveWrapper(curve));
    }

    public void AddItem(ValueContext context)
    {
        Items.Add(new LineItem(context));
    }
}
