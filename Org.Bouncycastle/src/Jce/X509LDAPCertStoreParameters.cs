/*
 * Binds org/bouncycastle/jce/X509LDAPCertStoreParameters as a managed peer type; instances arise
 * only when the runtime wraps a Java object of that class or a managed subclass calls the
 * protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jce {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.jce']/class[@name='X509LDAPCertStoreParameters']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/X509LDAPCertStoreParameters", DoNotGenerateAcw=true)]
	public partial class X509LDAPCertStoreParameters : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jce/X509LDAPCertStoreParameters", typeof (X509LDAPCertStoreParameters));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Lets the runtime tell a plain wrapper from a managed subclass by comparing runtime
		/// types.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected X509LDAPCertStoreParameters (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
