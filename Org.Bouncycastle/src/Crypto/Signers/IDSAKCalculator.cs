/*
 * Binds a Java DSA k calculator interface with a determinism flag, two Init overloads and a call
 * that returns a BigInteger.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Signers
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/signers/DSAKCalculator", "", "Org.Bouncycastle.Crypto.Signers.IDSAKCalculatorInvoker")]
	public interface IDSAKCalculator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		bool IsDeterministic {
			// Java isDeterministic becomes a bool property, with signature ()Z.
			[global::Android.Runtime.Register ("isDeterministic", "()Z", "GetIsDeterministicHandler:Org.Bouncycastle.Crypto.Signers.IDSAKCalculatorInvoker, BouncyCastleProviderLibraryBindings")] get;
		}
		/// <summary>
		/// This overload takes two Java BigIntegers and a byte array. Its connector differs from
		/// the SecureRandom overload's, so Java can call either one into a managed implementation.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Ljava/math/BigInteger;Ljava/math/BigInteger;[B)V", "GetInit_Ljava_math_BigInteger_Ljava_math_BigInteger_arrayBHandler:Org.Bouncycastle.Crypto.Signers.IDSAKCalculatorInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (global::Java.Math.BigInteger p0, global::Java.Math.BigInteger p1, byte[] p2);

		/// <summary>
		/// BigInteger and SecureRandom here are the Java.Math and Java.Security types, not
		/// System.Numerics or .NET random classes.
		/// </summary>
		[global::Android.Runtime.Register ("init", "(Ljava/math/BigInteger;Ljava/security/SecureRandom;)V", "GetInit_Ljava_math_BigInteger_Ljava_security_SecureRandom_Handler:Org.Bouncycastle.Crypto.Signers.IDSAKCalculatorInvoker, BouncyCastleProviderLibraryBindings")]
		void Init (global::Java.Math.BigInteger p0, global::Java.Security.SecureRandom p1);

		/// <summary>
		/// Signature ()Ljava/math/BigInteger;: no arguments, and a Java BigInteger out.
		/// </summary>
		[global::Android.Runtime.Register ("nextK", "()Ljava/math/BigInteger;", "GetNextKHandler:Org.Bouncycastle.Crypto.Signers.IDSAKCalculatorInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Math.BigInteger NextK ();
	}
}
