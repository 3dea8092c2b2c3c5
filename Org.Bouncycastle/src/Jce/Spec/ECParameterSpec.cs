/*
 * Binds org/bouncycastle/jce/spec/ECParameterSpec as a managed peer type whose only members serve
 * the JNI runtime.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jce.Spec {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.jce.spec']/class[@name='ECParameterSpec']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/spec/ECParameterSpec", DoNotGenerateAcw=true)]
	public partial class ECParameterSpec : global::Java.Lang.Object {
		/// <summary>
		/// Holds the Java class name and typeof(ECParameterSpec); ThresholdClass and ThresholdType
		/// both derive from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jce/spec/ECParameterSpec", typeof (ECParameterSpec));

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
		/// Invoked with a live Java handle; transfer settles whether this peer owns it.
		/// </summary>
		protected ECParameterSpec (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
