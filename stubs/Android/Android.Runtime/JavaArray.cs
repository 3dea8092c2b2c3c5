// Stands in for the Android host (Mono.Android): Android.Runtime.JavaArray, a Java array held as
// one Java object (what a managed array becomes when passed as java.lang.Object).
using System.Collections;

namespace Android.Runtime;

[Register("[Ljava/lang/Object;", DoNotGenerateAcw = true)]
public sealed class JavaArray<T> : Java.Lang.Object, IReadOnlyList<T>
{
	readonly T[] items;

	public JavaArray(T[] items) { this.items = items; }

	public int Count => items.Length;
	public T this[int index] => items[index];
	public IEnumerator<T> GetEnumerator() => ((IEnumerable<T>) items).GetEnumerator();
	IEnumerator IEnumerable.GetEnumerator() => items.GetEnumerator();
}
