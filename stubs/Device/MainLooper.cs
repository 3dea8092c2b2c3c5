// Stands in for the phone (Android device): its main thread's looper. Everything the app posts back to
// the UI thread (await continuations, async void handlers) queues here and runs on the console's thread;
// the device runs the queue until the app's async work has settled before it shows the screen.
using System.Collections.Concurrent;
using System.Diagnostics;

namespace Device;

public sealed class MainLooper : SynchronizationContext
{
	readonly BlockingCollection<(SendOrPostCallback Callback, object? State)> queue = new();
	int pendingOperations;

	public override void Post(SendOrPostCallback d, object? state) => queue.Add((d, state));

	public override void Send(SendOrPostCallback d, object? state)
	{
		if (Current == this) {
			d(state);
			return;
		}
		using var done = new ManualResetEventSlim();
		Post(_ => { try { d(state); } finally { done.Set(); } }, null);
		done.Wait();
	}

	// async void methods (event handlers, lifecycle overrides) report themselves here while they run.
	public override void OperationStarted() => Interlocked.Increment(ref pendingOperations);
	public override void OperationCompleted() => Interlocked.Decrement(ref pendingOperations);

	// Runs posted work until the awaited work (if any) is done and nothing arrives for a short while with
	// no async void work pending; gives up waiting after maxWait.
	public void RunUntilIdle(Func<bool>? done = null, int quietMs = 250, int maxWaitMs = 15000)
	{
		var clock = Stopwatch.StartNew();
		var quiet = Stopwatch.StartNew();
		while (clock.ElapsedMilliseconds < maxWaitMs) {
			if (queue.TryTake(out var item, 20)) {
				Run(item);
				quiet.Restart();
				continue;
			}
			var busy = done?.Invoke() == false || Volatile.Read(ref pendingOperations) > 0;
			if (!busy && quiet.ElapsedMilliseconds >= quietMs)
				return;
		}
		Console.WriteLine("  (the app is still busy; showing the screen as it is)");
	}

	// Runs posted work for as long as the condition holds: the user leaves the phone alone.
	public void RunWhile(Func<bool> condition)
	{
		while (condition())
			if (queue.TryTake(out var item, 20))
				Run(item);
	}

	// The app's process has ended: the work it posted goes with it.
	public void Forget()
	{
		while (queue.TryTake(out _)) { }
		Volatile.Write(ref pendingOperations, 0);
	}

	static void Run((SendOrPostCallback Callback, object? State) item)
	{
		try {
			item.Callback(item.State);
		} catch (Exception e) {
			Program.ReportError(e);
		}
	}
}
