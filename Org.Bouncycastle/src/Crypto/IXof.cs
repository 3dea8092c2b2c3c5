/*
 * Extends the IExtendedDigest and IDigest bindings with two array-writing calls, so implementers
 * must carry all of those members too.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/Xof", "", "Org.Bouncycastle.Crypto.IXofInvoker")]
	public interface IXof : global::Org.Bouncycastle.Crypto.IExtendedDigest, global::Org.Bouncycastle.Crypto.IDigest, global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Signature ([BII)I: a byte array and two ints in, an int back. DoOutput below has the
		/// same shape and differs only by its Java name.
		/// </summary>
		[global::Android.Runtime.Register ("doFinal", "([BII)I", "GetDoFinal_arrayBIIHandler:Org.Bouncycastle.Crypto.IXofInvoker, BouncyCastleProviderLibraryBindings")]
		int DoFinal (byte[] p0, int p1, int p2);

		[global::Android.Runtime.Register ("doOutput", "([BII)I", "GetDoOutput_arrayBIIHandler:Org.Bouncycastle.Crypto.IXofInvoker, BouncyCastleProviderLibraryBindings")]
		int DoOutput (byte[] p0, int p1, int p2);
	}
}
