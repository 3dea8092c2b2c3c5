/*
 * Managed peer for the Java class org/bouncycastle/pqc/math/linearalgebra/GF2nField, with three
 * protected virtual hooks that do no work. A subclass gets behaviour from them only by overriding,
 * and GetRandomRoot links the type to GF2Polynomial and GF2nElement.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Pqc.Math.Linearalgebra {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nField']"
	[global::Android.Runtime.Register ("org/bouncycastle/pqc/math/linearalgebra/GF2nField", DoNotGenerateAcw=true)]
	public partial class GF2nField : global::Java.Lang.Object {
		/// <summary>
		/// Static member table shared by every GF2nField, built from the Java class path and this
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/pqc/math/linearalgebra/GF2nField", typeof (GF2nField));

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
		/// Wraps an existing Java handle; transfer sets how ownership of that handle passes to the
		/// base.
		/// </summary>
		protected GF2nField (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// ComputeCOBMatrix and ComputeFieldPolynomial have empty bodies: calling them changes no
		/// state, and the GF2nField argument is never read.
		/// </summary>
		protected virtual void ComputeCOBMatrix (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nField p0) {  }
		protected virtual void ComputeFieldPolynomial () {  }
		/// <summary>
		/// Ignores its GF2Polynomial argument and always returns null.
		/// </summary>
		protected virtual global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement GetRandomRoot (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2Polynomial p0) { return default!; }
	}
}
