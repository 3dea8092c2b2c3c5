/*
 * Binds org/bouncycastle/math/ec/ECCurve into managed code as an opaque peer with only the JNI
 * plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Math.EC {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.math.ec']/class[@name='ECCurve']"
	[global::Android.Runtime.Register ("org/bouncycastle/math/ec/ECCurve", DoNotGenerateAcw=true)]
	public partial class ECCurve : global::Java.Lang.Object {
		/// <summary>
		/// Created at type initialization; it repeats the class name from the Register attribute
		/// above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/math/ec/ECCurve", typeof (ECCurve));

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
		/// Takes ownership of javaReference only as transfer directs.
		/// </summary>
		protected ECCurve (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
