// Stands in for Google Play services Tasks (Xamarin.GooglePlayServices.Tasks): a task that is
// already complete, telling each listener of its outcome when it is added.
using Android.Runtime;

namespace Android.Gms.Tasks;

[Register("com/google/android/gms/tasks/Task", DoNotGenerateAcw = true)]
public abstract class Task : Java.Lang.Object
{
	public abstract bool IsComplete { get; }
	public abstract bool IsSuccessful { get; }
	public abstract bool IsCanceled { get; }
	public abstract Java.Lang.Object? Result { get; }
	public abstract Java.Lang.Exception? Exception { get; }
	public abstract Task AddOnSuccessListener(IOnSuccessListener listener);
	public abstract Task AddOnFailureListener(IOnFailureListener listener);
	public abstract Task AddOnCompleteListener(IOnCompleteListener listener);

	internal static Task FromResult(Java.Lang.Object? result) => new CompletedTask(result, null);
	internal static Task FromException(Java.Lang.Exception exception) => new CompletedTask(null, exception);

	sealed class CompletedTask : Task
	{
		readonly Java.Lang.Object? result;
		readonly Java.Lang.Exception? exception;

		public CompletedTask(Java.Lang.Object? result, Java.Lang.Exception? exception) { this.result = result; this.exception = exception; }

		public override bool IsComplete => true;
		public override bool IsSuccessful => exception == null;
		public override bool IsCanceled => false;
		public override Java.Lang.Object? Result => exception == null ? result : throw new RuntimeExecutionException(exception);
		public override Java.Lang.Exception? Exception => exception;

		/// <summary>
		/// Listeners are called at once, on the calling thread, before the Add method returns; Play
		/// services posts them to the main thread.
		/// </summary>
		public override Task AddOnSuccessListener(IOnSuccessListener listener) { if (exception == null) listener.OnSuccess(result!); return this; }
		public override Task AddOnFailureListener(IOnFailureListener listener) { if (exception != null) listener.OnFailure(exception); return this; }
		public override Task AddOnCompleteListener(IOnCompleteListener listener) { listener.OnComplete(this); return this; }
	}
}

[Register("com/google/android/gms/tasks/RuntimeExecutionException", DoNotGenerateAcw = true)]
public class RuntimeExecutionException : Java.Lang.RuntimeException
{
	public RuntimeExecutionException(Java.Lang.Throwable cause) : base(cause.ToString(), cause) { }
}

[Register("com/google/android/gms/tasks/OnSuccessListener", "", "Android.Gms.Tasks.IOnSuccessListenerInvoker")]
public interface IOnSuccessListener : IJavaObject, Java.Interop.IJavaPeerable
{
	void OnSuccess(Java.Lang.Object result);
}

[Register("com/google/android/gms/tasks/OnFailureListener", "", "Android.Gms.Tasks.IOnFailureListenerInvoker")]
public interface IOnFailureListener : IJavaObject, Java.Interop.IJavaPeerable
{
	void OnFailure(Java.Lang.Exception e);
}

[Register("com/google/android/gms/tasks/OnCompleteListener", "", "Android.Gms.Tasks.IOnCompleteListenerInvoker")]
public interface IOnCompleteListener : IJavaObject, Java.Interop.IJavaPeerable
{
	void OnComplete(Task task);
}
