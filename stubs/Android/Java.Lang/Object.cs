// Stands in for the Android host (Mono.Android): java.lang.Object and its managed peer. A peer
// keeps its handle; the handle finds the peer again (GetObject).
using Android.Runtime;
using Java.Interop;

namespace Java.Lang;

[Register("java/lang/Object", DoNotGenerateAcw = true)]
public class Object : IJavaObject, IJavaPeerable
{
	static readonly JniPeerMembers _members = new XAPeerMembers("java/lang/Object", typeof(Object));
	JniManagedPeerStates state;

	public Object() : this(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		SetHandle(JNIEnv.Keep(this), JniHandleOwnership.TransferLocalRef);
	}

	public Object(IntPtr handle, JniHandleOwnership transfer)
	{
		SetHandle(handle, transfer);
	}

	public IntPtr Handle { get; private set; }
	public Class Class => Class.FromType(GetType());

	public static explicit operator int(Object value) => value is Number n ? n.IntValue() : throw new InvalidCastException($"Unable to convert instance of type '{value?.GetType().FullName}' to type 'System.Int32'.");
	public JniObjectReference PeerReference => new(Handle, JniObjectReferenceType.Global);
	public virtual JniPeerMembers JniPeerMembers => _members;
	protected virtual IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
	protected virtual Type ThresholdType => _members.ManagedPeerType;
	public JniManagedPeerStates JniManagedPeerState => state;
	internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

	public void SetJniManagedPeerState(JniManagedPeerStates value) => state = value;
	public void SetPeerReference(JniObjectReference reference) => SetHandle(reference.Handle, JniHandleOwnership.DoNotTransfer);

	protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
	{
		Handle = value;
		JNIEnv.Keep(value, this);
	}

	// The peer kept under the handle, if it is a T.
	public static T? GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
	{
		var value = JNIEnv.Value(handle);
		if (transfer != JniHandleOwnership.DoNotTransfer)
			JNIEnv.DeleteLocalRef(handle);
		// Gives null when the handle holds neither a T nor a string; Mono.Android's GetObject
		// would create a new peer of type T for a Java object it has no peer for.
		return value as T ?? (value is string s && new String(s) is T t ? t : null);
	}

	public static T? GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject => GetObject<T>(handle, transfer);

	public static Object? GetObject(IntPtr handle, JniHandleOwnership transfer) => GetObject<Object>(handle, transfer);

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


	public static implicit operator Object(string value) => new String(value);
	public static implicit operator Object(int value) => new Integer(value);
	public static implicit operator Object(long value) => new Long(value);
	public static implicit operator Object(bool value) => new Boolean(value);
	public static implicit operator Object?(Object[]? value) => value == null ? null : new Android.Runtime.JavaArray<Object>(value);
	public static explicit operator string?(Object? value) => value?.ToString();
}
