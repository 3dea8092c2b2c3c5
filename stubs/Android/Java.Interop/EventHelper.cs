// Stands in for the Android host (Mono.Android): joins a .NET event to a Java listener object.
namespace Java.Interop;

public static class EventHelper
{
	// The first handler creates the listener and registers it; later ones join the same listener.
	public static void AddEventHandler<TInterface, TImplementor>(ref WeakReference? implementor, Func<TImplementor> creator, Action<TInterface> setListener, Action<TImplementor> add)
		where TImplementor : Java.Lang.Object, TInterface
	{
		if (implementor?.Target is not TImplementor impl) {
			impl = creator();
			implementor = new WeakReference(impl, true);
			setListener(impl);
		}
		add(impl);
	}

	// The last handler gone, the listener is unregistered.
	public static void RemoveEventHandler<TInterface, TImplementor>(ref WeakReference? implementor, Func<TImplementor, bool> empty, Action<TInterface> unsetListener, Action<TImplementor> remove)
		where TImplementor : Java.Lang.Object, TInterface
	{
		if (implementor?.Target is not TImplementor impl)
			return;
		remove(impl);
		if (empty(impl)) {
			unsetListener(impl);
			implementor = null;
		}
	}
}
