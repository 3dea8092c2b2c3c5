/*
 * Binds a Java datagram transport interface with two int limits, a receive call, a send call and a
 * close call.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Crypto.Tls
{
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/tls/DatagramTransport", "", "Org.Bouncycastle.Crypto.Tls.IDatagramTransportInvoker")]
	public interface IDatagramTransport : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		int ReceiveLimit {
			// Both limits are int properties mapped from Java getReceiveLimit and getSendLimit,
			// with signature ()I.
			[global::Android.Runtime.Register ("getReceiveLimit", "()I", "GetGetReceiveLimitHandler:Org.Bouncycastle.Crypto.Tls.IDatagramTransportInvoker, BouncyCastleProviderLibraryBindings")] get;
		}
		int SendLimit {
			[global::Android.Runtime.Register ("getSendLimit", "()I", "GetGetSendLimitHandler:Org.Bouncycastle.Crypto.Tls.IDatagramTransportInvoker, BouncyCastleProviderLibraryBindings")] get;
		}
		/// <summary>
		/// Java close takes nothing and returns nothing. It is separate from IDisposable.Dispose,
		/// which this interface also inherits.
		/// </summary>
		[global::Android.Runtime.Register ("close", "()V", "GetCloseHandler:Org.Bouncycastle.Crypto.Tls.IDatagramTransportInvoker, BouncyCastleProviderLibraryBindings")]
		void Close ();

		/// <summary>
		/// Signature ([BIII)I: a byte array and three ints in, an int out. Send below takes one int
		/// fewer and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("receive", "([BIII)I", "GetReceive_arrayBIIIHandler:Org.Bouncycastle.Crypto.Tls.IDatagramTransportInvoker, BouncyCastleProviderLibraryBindings")]
		int Receive (byte[] p0, int p1, int p2, int p3);

		[global::Android.Runtime.Register ("send", "([BII)V", "GetSend_arrayBIIHandler:Org.Bouncycastle.Crypto.Tls.IDatagramTransportInvoker, BouncyCastleProviderLibraryBindings")]
		void Send (byte[] p0, int p1, int p2);
	}
}
