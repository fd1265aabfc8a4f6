/*
 * Resizes a point list to exactly size items, dropping trailing items or appending the same fill
 * object repeatedly, so every added slot shares one Point3D2 instance.
 */
using System;
using System.Collections.Generic;

internal static class ListExtensions
{
    internal static void ResizeList(this System.Collections.Generic.List<GeometryListWrapper.Point3D2> list, int size, GeometryListWrapper.Point3D2 fill)
    {
        if (list.Count <= size)
        {
            if (list.Count < size)
            {
                for (int i = list.Count; i < size; i++)
                {
                    list.Add(fill);
                }
                return;
            }
        }
        else {
            list.RemoveRange(size, list.Count - size);
        }
    }
}
