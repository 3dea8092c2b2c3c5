/*
 * Wraps a Java TLS class for .NET through JNI: a static peer-members table tied to the Java class
 * name supplies the class handle and managed type the binding runtime uses, and the parameterless
 * constructor creates the backing Java object. It also exposes one short constant.
 */
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Crypto.Tls;

/// <summary>
/// Wrapper for org/bouncycastle/crypto/tls/UserMappingType
/// </summary>
[Register("org/bouncycastle/crypto/tls/UserMappingType", DoNotGenerateAcw = true)]
public class UserMappingType : Java.Lang.Object
{
    internal static nint class_ref => _members.JniPeerType.PeerReference.Handle;

    private static readonly JniPeerMembers _members = new XAPeerMembers("org/bouncycastle/crypto/tls/UserMappingType", typeof(UserMappingType));

    public override JniPeerMembers JniPeerMembers => _members;

    protected override nint ThresholdClass => _members.JniPeerType.PeerReference.Handle;

    protected override System.Type ThresholdType => _members.ManagedPeerType;

    protected UserMappingType(nint javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

    [Register("upn_domain_hint")]
    public const short UpnDomainHint = (short)(0x0040);

    [Register(".ctor", "()V", "")]
    public UserMappingType() : base(System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        // Returns early when a handle is already set, so no second Java object is created.
        if (Handle != System.IntPtr.Zero)
            return;

        // Allocation, handle binding and constructor call must run in this order, since
        // FinishCreateInstance invokes the Java "()V" constructor on the handle set just before.
        JniObjectReference ref_ref = _members.InstanceMethods.StartCreateInstance("()V", GetType(), null);
        SetHandle(ref_ref.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance("()V", this, null);
    }
}
