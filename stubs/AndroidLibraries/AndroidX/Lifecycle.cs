// Stands in for AndroidX Lifecycle (Xamarin.AndroidX.Lifecycle.*): a lifecycle keeps its state
// and tells its observers when it moves.
using Android.Runtime;

namespace AndroidX.Lifecycle;

/// <summary>
/// Holds one state and passes each handled event to the event observers.
/// </summary>
public interface ILifecycleOwner : IJavaObject, Java.Interop.IJavaPeerable
{
	Lifecycle Lifecycle { get; }
}

public interface ILifecycleObserver : IJavaObject, Java.Interop.IJavaPeerable { }

public interface ILifecycleEventObserver : ILifecycleObserver
{
	void OnStateChanged(ILifecycleOwner source, Lifecycle.Event e);
}

public abstract class Lifecycle : Java.Lang.Object
{
	public enum State { Destroyed, Initialized, Created, Started, Resumed }
	public enum Event { OnCreate, OnStart, OnResume, OnPause, OnStop, OnDestroy }

	public abstract State CurrentState { get; }
	public abstract void AddObserver(ILifecycleObserver observer);
	public abstract void RemoveObserver(ILifecycleObserver observer);
}

public class LifecycleRegistry : Lifecycle
{
	readonly ILifecycleOwner owner;
	readonly List<ILifecycleObserver> observers = new();
	State state = State.Initialized;

	public LifecycleRegistry(ILifecycleOwner provider) => owner = provider;

	public override State CurrentState => state;
	/// <summary>
	/// Unlike the library, a new observer gets no catch-up events that bring it to the current
	/// state.
	/// </summary>
	public override void AddObserver(ILifecycleObserver observer) => observers.Add(observer);
	public override void RemoveObserver(ILifecycleObserver observer) => observers.Remove(observer);

	public void HandleLifecycleEvent(Event e)
	{
		state = e switch {
			Event.OnCreate or Event.OnStop => State.Created,
			Event.OnStart or Event.OnPause => State.Started,
			Event.OnResume => State.Resumed,
			_ => State.Destroyed,
		};
		foreach (var o in observers.ToList())
			(o as ILifecycleEventObserver)?.OnStateChanged(owner, e);
	}
}
