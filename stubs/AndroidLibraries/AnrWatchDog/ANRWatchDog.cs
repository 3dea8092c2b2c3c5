// Stands in for ANR-WatchDog (Xamarin.ANRWatchDog, a C# port): the app's main thread is not watched here,
// so no ANR is detected; the watchdog keeps its listener.
namespace Xamarin.ANRWatchDog;

public class ANRWatchDog
{
	public ANRWatchDog() : this(5000) { }
	public ANRWatchDog(int timeoutInterval) => TimeoutInterval = timeoutInterval;

	public int TimeoutInterval { get; }
	public IANRListener? Listener { get; private set; }
	public bool IsStarted { get; private set; }

	public ANRWatchDog SetANRListener(IANRListener? listener) { Listener = listener; return this; }
	public void Start() => IsStarted = true;

	public interface IANRListener
	{
		void OnAppNotResponding(ANRError error);
	}
}

public class ANRError : Java.Lang.Throwable
{
	public ANRError(string message) : base(message) { }
}
