/*
 * Wraps the Java class org/bouncycastle/pqc/math/linearalgebra/GF2Polynomial as a managed peer, so
 * GF2nField.GetRandomRoot can take it as a parameter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Pqc.Math.Linearalgebra {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2Polynomial']"
	[global::Android.Runtime.Register ("org/bouncycastle/pqc/math/linearalgebra/GF2Polynomial", DoNotGenerateAcw=true)]
	public partial class GF2Polynomial : global::Java.Lang.Object {
		/// <summary>
		/// One JNI member table for the whole type, keyed by the Java class path and GF2Polynomial.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/pqc/math/linearalgebra/GF2Polynomial", typeof (GF2Polynomial));

		/// <summary>
		/// Every instance reports the same static table, not one of its own.
		/// </summary>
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
		/// Wraps an existing Java handle, and transfer says who owns it afterwards.
		/// </summary>
		protected GF2Polynomial (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
