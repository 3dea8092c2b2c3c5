// Stands in for the Android host (Mono.Android): java.lang.Throwable, a .NET exception with a peer.
using Android.Runtime;
using Java.Interop;

namespace Java.Lang;

[Register("java/lang/Throwable", DoNotGenerateAcw = true)]
public class Throwable : System.Exception, IJavaObject, IJavaPeerable
{
	static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Throwable", typeof(Throwable));
	JniManagedPeerStates state;

	public Throwable() : this((string?) null) { }
	public Throwable(string? message) : this(message, null) { }
	public Throwable(string? message, Throwable? cause) : base(message, cause) { Handle = JNIEnv.Keep(this); }
	/// <summary>
	/// The message here is the cause's Message; Java's Throwable(cause) uses cause.toString(),
	/// which includes the class name.
	/// </summary>
	public Throwable(Throwable? cause) : this(cause?.Message, cause) { }

	public Throwable(IntPtr handle, JniHandleOwnership transfer)
	{
		SetHandle(handle, transfer);
	}

	public IntPtr Handle { get; private set; }
	public JniObjectReference PeerReference => new(Handle, JniObjectReferenceType.Global);
	public virtual JniPeerMembers JniPeerMembers => _members;
	protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
	protected virtual Type ThresholdType => _members.ManagedPeerType;
	public JniManagedPeerStates JniManagedPeerState => state;
	public virtual Throwable? Cause => InnerException as Throwable;
	public virtual string? LocalizedMessage => Message;

	/// <summary>
	/// Empty until SetStackTrace is called; Java records the trace when the throwable is made.
	/// </summary>
	StackTraceElement[] stackTrace = System.Array.Empty<StackTraceElement>();
	public virtual StackTraceElement[] GetStackTrace() => stackTrace;
	public virtual void SetStackTrace(StackTraceElement[] trace) => stackTrace = trace;

	public void SetJniManagedPeerState(JniManagedPeerStates value) => state = value;
	public void SetPeerReference(JniObjectReference reference) => SetHandle(reference.Handle, JniHandleOwnership.DoNotTransfer);

	protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
	{
		Handle = value;
		JNIEnv.Keep(value, this);
	}

	public void Dispose()
	{
		Dispose(true);
		GC.SuppressFinalize(this);
	}

	protected virtual void Dispose(bool disposing)
	{
		JNIEnv.Forget(Handle);
		Handle = IntPtr.Zero;
	}
}
