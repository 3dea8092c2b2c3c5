/*
 * Lets managed code call Java objects of the abstract class GF2nElement: GF2nElementInvoker is the
 * concrete managed type that wraps a Java instance of that class when an actual object is needed.
 * Every override builds a method id string from the Java name and JNI signature and looks it up in
 * the shared _members table. It calls the Java method with virtual dispatch, so the Java subclass
 * supplies the behaviour, and converts the result back. Object results arrive as JNI local
 * references whose ownership passes to the new wrapper. Object arguments are kept reachable until
 * the Java call has returned.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Pqc.Math.Linearalgebra {

// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@abstract='true'][@name='GF2nElement']"
[global::Android.Runtime.RegisterAttribute("org/bouncycastle/pqc/math/linearalgebra/GF2nElement", DoNotGenerateAcw=true)]
	internal class GF2nElementInvoker : global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement {

		/// <summary>
		/// One table shared by every instance. It names the Java class by its JNI path, records
		/// GF2nElementInvoker as the managed peer type, and caches the method ids resolved from the
		/// __id strings below, so each Java method is looked up once rather than on every call.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/pqc/math/linearalgebra/GF2nElement", typeof (GF2nElementInvoker));

		/// <summary>
		/// Points the base binding at the shared _members table for all of its JNI lookups on this
		/// object.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the managed type stored in _members, which is GF2nElementInvoker, as the
		/// threshold type checked by the base binding.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing JNI reference. The transfer value tells the base class whether to copy
		/// the reference or take it over, so after TransferLocalRef the caller must not delete that
		/// local reference again.
		/// </summary>
		public GF2nElementInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='clone' and count(parameter)=0]"
		[Register ("clone", "()Ljava/lang/Object;", "GetCloneHandler")]
		public override unsafe global::Java.Lang.Object Clone ()
		{
			// A method id is the Java name followed by its JNI signature. If either part does not
			// match the Java class, the lookup fails when the method is first called, because
			// nothing checks it at build time.
			const string __id = "clone.()Ljava/lang/Object;";
			// InvokeAbstractObjectMethod always dispatches virtually, so the Java subclass's clone
			// runs. The null argument pointer stands for a call with no arguments.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The result is a local reference. TransferLocalRef lets the new wrapper take
			// ownership of it and release it, and a Java null becomes a managed null.
			return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='increase' and count(parameter)=0]"
		[Register ("increase", "()Lorg/bouncycastle/pqc/math/linearalgebra/GF2nElement;", "GetIncreaseHandler")]
		public override unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement Increase ()
		{
			const string __id = "increase.()Lorg/bouncycastle/pqc/math/linearalgebra/GF2nElement;";
			// Unlike Clone, the returned reference is wrapped as GF2nElement, so callers get the
			// element API without casting.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='increaseThis' and count(parameter)=0]"
		[Register ("increaseThis", "()V", "GetIncreaseThisHandler")]
		public override unsafe void IncreaseThis ()
		{
			const string __id = "increaseThis.()V";
			// A void call reads nothing back; anything increaseThis changes happens on the Java
			// object behind this wrapper.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='solveQuadraticEquation' and count(parameter)=0]"
		[Register ("solveQuadraticEquation", "()Lorg/bouncycastle/pqc/math/linearalgebra/GF2nElement;", "GetSolveQuadraticEquationHandler")]
		public override unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement SolveQuadraticEquation ()
		{
			const string __id = "solveQuadraticEquation.()Lorg/bouncycastle/pqc/math/linearalgebra/GF2nElement;";
			// No arguments are passed; the element itself is the only input sent to Java.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='square' and count(parameter)=0]"
		[Register ("square", "()Lorg/bouncycastle/pqc/math/linearalgebra/GF2nElement;", "GetSquareHandler")]
		public override unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement Square ()
		{
			const string __id = "square.()Lorg/bouncycastle/pqc/math/linearalgebra/GF2nElement;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='squareRoot' and count(parameter)=0]"
		[Register ("squareRoot", "()Lorg/bouncycastle/pqc/math/linearalgebra/GF2nElement;", "GetSquareRootHandler")]
		public override unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement SquareRoot ()
		{
			const string __id = "squareRoot.()Lorg/bouncycastle/pqc/math/linearalgebra/GF2nElement;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='squareRootThis' and count(parameter)=0]"
		[Register ("squareRootThis", "()V", "GetSquareRootThisHandler")]
		public override unsafe void SquareRootThis ()
		{
			const string __id = "squareRootThis.()V";
			// Pairs with SquareRoot: that method returns a wrapped result, while this one returns
			// nothing, so callers must query the element again to see any change.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='squareThis' and count(parameter)=0]"
		[Register ("squareThis", "()V", "GetSquareThisHandler")]
		public override unsafe void SquareThis ()
		{
			const string __id = "squareThis.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='testRightmostBit' and count(parameter)=0]"
		[Register ("testRightmostBit", "()Z", "GetTestRightmostBitHandler")]
		public override unsafe bool TestRightmostBit ()
		{
			const string __id = "testRightmostBit.()Z";
			// A primitive result comes back as a plain bool, so there is no reference to wrap or
			// release.
			var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='trace' and count(parameter)=0]"
		[Register ("trace", "()I", "GetTraceHandler")]
		public override unsafe int Trace ()
		{
			const string __id = "trace.()I";
			// A JNI int maps directly to a 32-bit C# int, unlike the object calls that need
			// GetObject.
			var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
			return __rm;
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='isOne' and count(parameter)=0]"
		public override unsafe bool IsOne {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='isOne' and count(parameter)=0]"
			[Register ("isOne", "()Z", "GetIsOneHandler")]
			get {
				const string __id = "isOne.()Z";
				// IsOne is a read-only property, but every read performs a JNI call, so store the
				// value when reading it repeatedly in a loop.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='isZero' and count(parameter)=0]"
		public override unsafe bool IsZero {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='isZero' and count(parameter)=0]"
			[Register ("isZero", "()Z", "GetIsZeroHandler")]
			get {
				const string __id = "isZero.()Z";
				// Like IsOne, every read of this property calls isZero on the Java side.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='add' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.GFElement']]"
		[Register ("add", "(Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;)Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;", "GetAdd_Lorg_bouncycastle_pqc_math_linearalgebra_GFElement_Handler")]
		public override unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement Add (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement p0)
		{
			const string __id = "add.(Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;)Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;";
			// One stack slot for the single Java parameter. The block lives only for this call, so
			// it needs no cleanup.
			var __args = stackalloc JniArgumentValue [1];
			// A null p0 is sent as a Java null. A non-null p0 must derive from Java.Lang.Object,
			// because the cast throws InvalidCastException for any other IGFElement
			// implementation.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// The result is wrapped as IGFElement, the interface that matches the Java GFElement
			// return type, not as GF2nElement.
			var __object = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// Keeps p0's wrapper reachable until Java has finished with its raw handle. Without
			// this, the wrapper could be collected during the call and the handle would become
			// invalid.
			GC.KeepAlive (p0);
			return __object;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='addToThis' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.GFElement']]"
		[Register ("addToThis", "(Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;)V", "GetAddToThis_Lorg_bouncycastle_pqc_math_linearalgebra_GFElement_Handler")]
		public override unsafe void AddToThis (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement p0)
		{
			const string __id = "addToThis.(Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;)V";
			var __args = stackalloc JniArgumentValue [1];
			// p0 follows the same null and cast rules as in Add.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			// Comes after the void call for the same reason as in Add: p0's handle must stay valid
			// for the whole call.
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='invert' and count(parameter)=0]"
		[Register ("invert", "()Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;", "GetInvertHandler")]
		public override unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement Invert ()
		{
			const string __id = "invert.()Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Like Add, the result is typed as the GFElement interface rather than GF2nElement.
			return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='multiply' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.GFElement']]"
		[Register ("multiply", "(Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;)Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;", "GetMultiply_Lorg_bouncycastle_pqc_math_linearalgebra_GFElement_Handler")]
		public override unsafe global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement Multiply (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement p0)
		{
			const string __id = "multiply.(Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;)Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;";
			var __args = stackalloc JniArgumentValue [1];
			// p0 follows the null and cast rules of Add.
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			var __object = global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			// KeepAlive comes after the result is wrapped, so p0 stays reachable across both the
			// call and the conversion.
			GC.KeepAlive (p0);
			return __object;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='multiplyThisBy' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.pqc.math.linearalgebra.GFElement']]"
		[Register ("multiplyThisBy", "(Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;)V", "GetMultiplyThisBy_Lorg_bouncycastle_pqc_math_linearalgebra_GFElement_Handler")]
		public override unsafe void MultiplyThisBy (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement p0)
		{
			const string __id = "multiplyThisBy.(Lorg/bouncycastle/pqc/math/linearalgebra/GFElement;)V";
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			GC.KeepAlive (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='toByteArray' and count(parameter)=0]"
		[Register ("toByteArray", "()[B", "GetToByteArrayHandler")]
		public override unsafe byte[] ToByteArray ()
		{
			const string __id = "toByteArray.()[B";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// JNIEnv.GetArray turns the returned Java byte[] into a managed byte[] with element
			// type byte. With TransferLocalRef it also releases the local reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='toFlexiBigInt' and count(parameter)=0]"
		[Register ("toFlexiBigInt", "()Ljava/math/BigInteger;", "GetToFlexiBigIntHandler")]
		public override unsafe global::Java.Math.BigInteger ToFlexiBigInt ()
		{
			const string __id = "toFlexiBigInt.()Ljava/math/BigInteger;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The value stays a Java BigInteger: callers get a Java.Math.BigInteger wrapper, not a
			// System.Numerics value.
			return global::Java.Lang.Object.GetObject<global::Java.Math.BigInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']/method[@name='toString' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("toString", "(I)Ljava/lang/String;", "GetToString_IHandler")]
		public override unsafe string ToString (int p0)
		{
			const string __id = "toString.(I)Ljava/lang/String;";
			var __args = stackalloc JniArgumentValue [1];
			// An int argument travels by value in the JNI slot, so there is no handle to
			// null-check or keep alive.
			__args [0] = new JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// JNIEnv.GetString converts the returned Java string to a managed string and releases
			// the local reference; a Java null gives null.
			return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

	}
}
