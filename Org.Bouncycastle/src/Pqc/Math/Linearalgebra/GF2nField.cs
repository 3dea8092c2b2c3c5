/*
 * Lets managed code call Java objects of the abstract class GF2nField, using the same pattern as
 * the GF2nElement wrapper. A shared _members table holds the lookups, each method id is built from
 * the Java name and JNI signature, and virtual dispatch lets the Java subclass supply each
 * implementation. All three overrides are protected, so only subclasses of GF2nField can reach
 * these Java methods from managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Pqc.Math.Linearalgebra {

// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@abstract='true'][@name='GF2nField']"
[global::Android.Runtime.RegisterAttribute("org/bouncycastle/pqc/math/linearalgebra/GF2nField", DoNotGenerateAcw=true)]
	internal class GF2nFieldInvoker : global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nField {

		/// <summary>
		/// Shared by all instances. It binds the JNI class path to GF2nFieldInvoker and caches the
		/// resolved method ids.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/pqc/math/linearalgebra/GF2nField", typeof (GF2nFieldInvoker));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Takes over or copies the given reference according to transfer, as the base binding
		/// does.
		/// </summary>
		public GF2nFieldInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nField']/method[@name='computeCOBMatrix' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.GF2nField']]"
		[Register ("computeCOBMatrix", "(Lorg/bouncycastle/pqc/math/linearalgebra/GF2nField;)V", "GetComputeCOBMatrix_Lorg_bouncycastle_pqc_math_linearalgebra_GF2nField_Handler")]
		protected override unsafe void ComputeCOBMatrix (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nField p0)
		{
			const string __id = "computeCOBMatrix.(Lorg/bouncycastle/pqc/math/linearalgebra/GF2nField;)V";
			var __args = stackalloc JniArgumentValue [1];
			// A null p0 becomes a Java null; otherwise its Handle is passed, so p0 must already
			// wrap a live Java object.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Keeps p0 reachable until computeCOBMatrix returns, so its handle is not freed during
			// the call.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nField']/method[@name='computeFieldPolynomial' and count(parameter)=0]"
		[Register ("computeFieldPolynomial", "()V", "GetComputeFieldPolynomialHandler")]
		protected override unsafe void ComputeFieldPolynomial ()
		{
			const string __id = "computeFieldPolynomial.()V";
			// Takes no arguments and returns no result; any effect happens on the Java field
			// object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nField']/method[@name='getRandomRoot' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.GF2Polynomial']]"
		[Register ("getRandomRoot", "(Lorg/bouncycastle/pqc/math/linearalgebra/GF2Polynomial;)Lorg/bouncycastle/pqc/math/linearalgebra/GF2nElement;", "GetGetRandomRoot_Lorg_bouncycastle_pqc_math_linearalgebra_GF2Polynomial_Handler")]
		protected override unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement GetRandomRoot (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2Polynomial p0)
		{
			const string __id = "getRandomRoot.(Lorg/bouncycastle/pqc/math/linearalgebra/GF2Polynomial;)Lorg/bouncycastle/pqc/math/linearalgebra/GF2nElement;";
			var __args = stackalloc JniArgumentValue [1];
			// Passes p0's handle, or a Java null when p0 is null.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The returned reference is wrapped as GF2nElement; when Java returns null, the caller
			// gets null.
			var __object = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			GC.KeepAlive (p0);
			return __object;
		}

	}
}
