/*
 * Exposes a Java signature-algorithm class to .NET through JNI bindings. One shared peer-members
 * object resolves the Java class and supplies its handle and managed type to the runtime. The
 * constructors also use it to create the matching Java object. The short constants mirror the Java
 * fields named in their Register attributes, and as C# consts their reading needs no JNI call.
 */
namespace Org.Bouncycastle.Crypto.Tls;

[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/SignatureAlgorithm", DoNotGenerateAcw = true)]
public class SignatureAlgorithm : global::Java.Lang.Object
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("trimming", "IL2026:RequiresUnreferencedCode", Justification = "The static fields that make up the API surface are referenced by ManagedPeerType. JavaProxyAttribute already has trimming annotations.")]
	static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/bouncycastle/crypto/tls/SignatureAlgorithm", typeof (global::Org.Bouncycastle.Crypto.Tls.SignatureAlgorithm));

	internal static new global::System.IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get {
			return _members;
		}
	}
	
	protected override nint ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}
	
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}
	
	/// <summary>
	/// Wraps an existing Java reference, with transfer deciding whether this wrapper takes
	/// ownership of that handle.
	/// </summary>
	protected SignatureAlgorithm (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}
	
	[global::Android.Runtime.Register (".ctor", "()V", "")]
	public unsafe SignatureAlgorithm () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
	{
		// Returns early when a handle is already set, so no second Java instance is created.
		if (Handle != global::System.IntPtr.Zero)
			return;
		
		// Creates the Java object for the actual runtime type, adopts its local reference, then
		// runs the no-argument constructor; FinishCreateInstance relies on the handle already
		// being set.
		global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		  SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}
	
	[global::Android.Runtime.Register ("anonymous")]
	public const short Anonymous = (short) 0;
	
	[global::Android.Runtime.Register ("dsa")]
	public const short Dsa = (short) 2;
	
	[global::Android.Runtime.Register ("ecdsa")]
	public const short Ecdsa = (short) 3;
	
	/// <summary>
	/// Rsa is 1 despite being declared last, so declaration order does not follow value order.
	/// </summary>
	[global::Android.Runtime.Register ("rsa")]
	public const short Rsa = (short) 1;
}
