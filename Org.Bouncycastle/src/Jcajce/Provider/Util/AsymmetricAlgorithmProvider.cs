/*
 * Wraps a Java provider-utility class as a managed peer type, so existing Java objects of that
 * class can be handled from C#. One static member table supplies the JNI class handle and the
 * managed type that the peer properties report.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jcajce.Provider.Util {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.jcajce.provider.util']/class[@name='AsymmetricAlgorithmProvider']"
	[global::Android.Runtime.Register ("org/bouncycastle/jcajce/provider/util/AsymmetricAlgorithmProvider", DoNotGenerateAcw=true)]
	public partial class AsymmetricAlgorithmProvider : global::Java.Lang.Object {
		/// <summary>
		/// All instances share this table, and its class path must match the Java class for JNI
		/// lookups to resolve.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jcajce/provider/util/AsymmetricAlgorithmProvider", typeof (AsymmetricAlgorithmProvider));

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
		/// Wraps an existing Java object; transfer decides whether this wrapper takes ownership of
		/// the reference.
		/// </summary>
		protected AsymmetricAlgorithmProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		public virtual void Configure (global::Org.Bouncycastle.Jcajce.Provider.Config.IConfigurableProvider? p0) { }
	}
}
