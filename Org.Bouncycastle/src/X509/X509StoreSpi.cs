/*
 * Managed peer for the Java class org/bouncycastle/x509/X509StoreSpi, with two virtual members
 * that take ISelector and IX509StoreParameters and do no work themselves. Results come only from a
 * subclass that overrides them.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.X509 {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.x509']/class[@name='X509StoreSpi']"
	[global::Android.Runtime.Register ("org/bouncycastle/x509/X509StoreSpi", DoNotGenerateAcw=true)]
	public partial class X509StoreSpi : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI member table for the type, keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/x509/X509StoreSpi", typeof (X509StoreSpi));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says who owns it afterwards.
		/// </summary>
		protected X509StoreSpi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Accepts a null selector and never reads it. It returns null, not an empty collection, so
		/// enumerating the result throws.
		/// </summary>
		public virtual global::System.Collections.ICollection EngineGetMatches (global::Org.Bouncycastle.Util.ISelector? p0) { return default!; }
		/// <summary>
		/// Takes nullable parameters and does nothing with them, so no state is set up here.
		/// </summary>
		public virtual void EngineInit (global::Org.Bouncycastle.X509.IX509StoreParameters? p0) { }
	}
}
