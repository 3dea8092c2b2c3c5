/*
 * Binds the Java class org/bouncycastle/pqc/crypto/ExchangePair to a managed peer type, so Java
 * instances of it can be held by .NET code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Pqc.Crypto {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.pqc.crypto']/class[@name='ExchangePair']"
	[global::Android.Runtime.Register ("org/bouncycastle/pqc/crypto/ExchangePair", DoNotGenerateAcw=true)]
	public partial class ExchangePair : global::Java.Lang.Object {
		/// <summary>
		/// Created once per type and shared by all instances; it ties the JNI class name to
		/// ExchangePair.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/pqc/crypto/ExchangePair", typeof (ExchangePair));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Handle of the Java class itself; the Java.Lang.Object base uses it together with
		/// ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object is handed over; a wrong transfer value can leak the reference or
		/// release it twice.
		/// </summary>
		protected ExchangePair (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
