// Stands in for the Android host (Mono.Android): the javax.crypto types the parts name.
using Android.Runtime;
using Java.Interop;

namespace Javax.Crypto
{
	/// <summary>
	/// Mono.Android's Cipher, KeyAgreement, KeyGenerator, Mac and SecretKeyFactory come from static
	/// GetInstance methods and do the cryptographic work; these peers have only their handle
	/// constructors.
	/// </summary>
	[Register("javax/crypto/Cipher", DoNotGenerateAcw = true)]
	public class Cipher : Java.Lang.Object { protected Cipher(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { } }

	[Register("javax/crypto/KeyAgreement", DoNotGenerateAcw = true)]
	public class KeyAgreement : Java.Lang.Object { protected KeyAgreement(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { } }

	[Register("javax/crypto/KeyGenerator", DoNotGenerateAcw = true)]
	public class KeyGenerator : Java.Lang.Object { protected KeyGenerator(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { } }

	[Register("javax/crypto/Mac", DoNotGenerateAcw = true)]
	public class Mac : Java.Lang.Object { protected Mac(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { } }

	[Register("javax/crypto/SecretKeyFactory", DoNotGenerateAcw = true)]
	public class SecretKeyFactory : Java.Lang.Object { protected SecretKeyFactory(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { } }
}

namespace Javax.Crypto.Spec
{
	[Register("javax/crypto/spec/DHParameterSpec", DoNotGenerateAcw = true)]
	public class DHParameterSpec : Java.Lang.Object, Java.Security.Spec.IAlgorithmParameterSpec { protected DHParameterSpec(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { } }
}

namespace Javax.Crypto.Interfaces
{
	[Register("javax/crypto/interfaces/DHKey", "", "Javax.Crypto.Interfaces.IDHKeyInvoker")]
	public interface IDHKey : IJavaObject, IJavaPeerable { }

	[Register("javax/crypto/interfaces/DHPublicKey", "", "Javax.Crypto.Interfaces.IDHPublicKeyInvoker")]
	public interface IDHPublicKey : IDHKey, Java.Security.IPublicKey { }

	[Register("javax/crypto/interfaces/DHPrivateKey", "", "Javax.Crypto.Interfaces.IDHPrivateKeyInvoker")]
	public interface IDHPrivateKey : IDHKey, Java.Security.IPrivateKey { }
}
