// Stands in for the Android host (Mono.Android): the java.security types the parts name, as
// peers that keep their handle (no Java provider runs here).
using Android.Runtime;
using Java.Interop;

namespace Java.Security;

[Register("java/security/Key", "", "Java.Security.IKeyInvoker")]
public interface IKey : Java.IO.ISerializable, IJavaObject, IJavaPeerable { }

[Register("java/security/PublicKey", "", "Java.Security.IPublicKeyInvoker")]
public interface IPublicKey : IKey { }

[Register("java/security/PrivateKey", "", "Java.Security.IPrivateKeyInvoker")]
public interface IPrivateKey : IKey { }

[Register("java/security/SecureRandom", DoNotGenerateAcw = true)]
public class SecureRandom : Java.Lang.Object
{
	/// <summary>
	/// In Mono.Android this constructor makes a Java SecureRandom seeded by a provider; here it
	/// makes a bare peer with no random source and no way to draw bytes.
	/// </summary>
	public SecureRandom() { }
	protected SecureRandom(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/security/Signature", DoNotGenerateAcw = true)]
public abstract class Signature : Java.Lang.Object
{
	protected Signature(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/security/MessageDigest", DoNotGenerateAcw = true)]
public abstract class MessageDigest : Java.Lang.Object
{
	protected MessageDigest(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/security/KeyPairGenerator", DoNotGenerateAcw = true)]
public abstract class KeyPairGenerator : Java.Lang.Object
{
	protected KeyPairGenerator(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/security/KeyFactory", DoNotGenerateAcw = true)]
public class KeyFactory : Java.Lang.Object
{
	protected KeyFactory(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/security/AlgorithmParameters", DoNotGenerateAcw = true)]
public class AlgorithmParameters : Java.Lang.Object
{
	protected AlgorithmParameters(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("java/security/AlgorithmParameterGenerator", DoNotGenerateAcw = true)]
public class AlgorithmParameterGenerator : Java.Lang.Object
{
	protected AlgorithmParameterGenerator(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}
