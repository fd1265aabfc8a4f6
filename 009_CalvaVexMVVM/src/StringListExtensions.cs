/*
 * Wraps each string in a StringDisplayItem lazily, so the wrapping runs only when the result is
 * enumerated.
 */
using System.Collections.Generic;
using System.Linq;
using CalvaVex.MVVM.Common;

namespace CalvaVex.MVVM
{
    public static class StringListExtensions
    {
        public static IEnumerable<StringDisplayItem> ToStringDisplayItems(this IEnumerable<string> list)
        {
            return list.Select(s => new StringDisplayItem(s));
        }
    }
}
