/*
 * Binds this managed class to a Java TLS class over JNI, exposing its change_cipher_spec constant
 * and a default constructor that creates the Java object and adopts its handle.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Org.Bouncycastle.Crypto.Tls;

[Register("org/bouncycastle/crypto/tls/ChangeCipherSpec", DoNotGenerateAcw = true)]

public class ChangeCipherSpec : Java.Lang.Object
{
    /// <summary>
    /// Reads the Java class handle from the shared _members lookup, the same source ThresholdClass
    /// uses.
    /// </summary>
    internal static IntPtr class_ref
    {
        get
        {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    public override global::Java.Interop.JniPeerMembers JniPeerMembers
    {
        get
        {
            return _members;
        }
    }

    protected override IntPtr ThresholdClass
    {
        get
        {
            return _members.JniPeerType.PeerReference.Handle;
        }
    }

    protected override global::System.Type ThresholdType
    {
        get
        {
            return _members.ManagedPeerType;
        }
    }

    /// <summary>
    /// Wraps an existing Java reference; transfer decides who owns that handle.
    /// </summary>
    protected ChangeCipherSpec(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
    {
    }

    [Register("change_cipher_spec")]
    public const short ChangeCipherSpec2 = 1;
    private static readonly JniPeerMembers _members = new XAPeerMembers("org/bouncycastle/crypto/tls/ChangeCipherSpec", typeof(ChangeCipherSpec));

    [global::Android.Runtime.Register(".ctor", "()V", "")]
    public unsafe ChangeCipherSpec() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
        const string __id = "()V";
        // Creation runs only while no Java peer is attached yet.
        if (this.Handle != global::System.IntPtr.Zero)
            return;
        {
            // Start, SetHandle and Finish keep this order, so the new local reference is adopted
            // before initialization completes.
            JniObjectReference __result = _members.InstanceMethods.StartCreateInstance(__id, GetType(), null);
            SetHandle(__result.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }
    }
}
