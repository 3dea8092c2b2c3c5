// Stands in for MvvmCross (MvxEnumerableExtensions): counting a non-generic sequence.
using System.Collections;

namespace MvvmCross.Binding.Extensions;

public static class MvxEnumerableExtensions
{
    public static int Count(this IEnumerable enumerable)
    {
        if (enumerable is ICollection collection)
            return collection.Count;
        var count = 0;
        var enumerator = enumerable.GetEnumerator();
        while (enumerator.MoveNext())
            count++;
        return count;
    }
}
