// Stands in for Google Play Core (Xamarin.Google.Android.Play.Core): its task, already complete,
// telling each listener of its outcome when it is added.
using Android.Runtime;

namespace Com.Google.Android.Play.Core.Tasks;

[Register("com/google/android/play/core/tasks/Task", DoNotGenerateAcw = true)]
public abstract class Task : Java.Lang.Object
{
	public abstract bool IsComplete { get; }
	public abstract bool IsSuccessful { get; }
	public abstract Java.Lang.Object? Result { get; }
	public abstract Java.Lang.Exception? Exception { get; }
	public abstract Task AddOnCompleteListener(IOnCompleteListener listener);
	public abstract Task AddOnSuccessListener(IOnSuccessListener listener);
	public abstract Task AddOnFailureListener(IOnFailureListener listener);

	internal static Task Completed(Java.Lang.Object? result, Java.Lang.Exception? exception) => new CompletedTask(result, exception);

	sealed class CompletedTask : Task
	{
		readonly Java.Lang.Object? result;
		readonly Java.Lang.Exception? exception;

		public CompletedTask(Java.Lang.Object? result, Java.Lang.Exception? exception) { this.result = result; this.exception = exception; }

		public override bool IsComplete => true;
		public override bool IsSuccessful => exception == null;
		public override Java.Lang.Object? Result => exception == null ? result : throw new RuntimeExecutionException(exception);
		public override Java.Lang.Exception? Exception => exception;

		/// <summary>
		/// Each listener runs at once inside the Add call, while Play Core posts it to the main
		/// thread, so code placed after the Add call runs after the listener here.
		/// </summary>
		public override Task AddOnCompleteListener(IOnCompleteListener listener) { listener.OnComplete(this); return this; }
		public override Task AddOnSuccessListener(IOnSuccessListener listener) { if (exception == null) listener.OnSuccess(result); return this; }
		public override Task AddOnFailureListener(IOnFailureListener listener) { if (exception != null) listener.OnFailure(exception); return this; }
	}
}

[Register("com/google/android/play/core/tasks/RuntimeExecutionException", DoNotGenerateAcw = true)]
public class RuntimeExecutionException : Java.Lang.RuntimeException
{
	public RuntimeExecutionException(Java.Lang.Throwable cause) : base(cause.ToString(), cause) { }
}

[Register("com/google/android/play/core/tasks/OnCompleteListener", "", "Com.Google.Android.Play.Core.Tasks.IOnCompleteListenerInvoker")]
public interface IOnCompleteListener : IJavaObject, Java.Interop.IJavaPeerable
{
	void OnComplete(Task task);
}

[Register("com/google/android/play/core/tasks/OnSuccessListener", "", "Com.Google.Android.Play.Core.Tasks.IOnSuccessListenerInvoker")]
public interface IOnSuccessListener : IJavaObject, Java.Interop.IJavaPeerable
{
	void OnSuccess(Java.Lang.Object? result);
}

[Register("com/google/android/play/core/tasks/OnFailureListener", "", "Com.Google.Android.Play.Core.Tasks.IOnFailureListenerInvoker")]
public interface IOnFailureListener : IJavaObject, Java.Interop.IJavaPeerable
{
	void OnFailure(Java.Lang.Exception e);
}
