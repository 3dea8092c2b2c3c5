/*
 * Extends the EC pair transform binding with one read-only BigInteger value, so any implementation
 * must also supply Init and Transform.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.EC
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/ec/ECPairFactorTransform", "", "Org.Bouncycastle.Crypto.EC.IECPairFactorTransformInvoker")]
	public interface IECPairFactorTransform : global::Org.Bouncycastle.Crypto.EC.IECPairTransform, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		global::Java.Math.BigInteger TransformValue {
			// The attribute sits on the get accessor because Java has only a getTransformValue
			// method, which is shown here as a property.
			[global::Android.Runtime.Register ("getTransformValue", "()Ljava/math/BigInteger;", "GetGetTransformValueHandler:Org.Bouncycastle.Crypto.EC.IECPairFactorTransformInvoker, BouncyCastleProviderLibraryBindings")] get;
		}

	}
}
