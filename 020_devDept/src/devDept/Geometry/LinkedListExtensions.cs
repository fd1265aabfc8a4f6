using System.Collections.Generic;

namespace devDept.Eyeshot
{
    /// <summary>A node of a list read as a ring: after the last node comes the first.</summary>
    internal static class LinkedListExtensions
    {
        internal static LinkedListNode<T> CircularNext<T>(this LinkedListNode<T> node) => node.Next ?? node.List.First;
    }
}
