/*
 * Managed peer for the Java class org/bouncycastle/pqc/math/linearalgebra/GF2nElement. Its public
 * members are virtual, take or return IGFElement, GF2nElement and plain values, and have bodies
 * that do no work. Every call returns the default of its return type and leaves the object
 * unchanged, so a caller gets a real result only from a subclass that overrides the member.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Pqc.Math.Linearalgebra {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.bouncycastle.pqc.math.linearalgebra']/class[@name='GF2nElement']"
	[global::Android.Runtime.Register ("org/bouncycastle/pqc/math/linearalgebra/GF2nElement", DoNotGenerateAcw=true)]
	public partial class GF2nElement : global::Java.Lang.Object {
		/// <summary>
		/// One JNI member table for the type, shared by every instance and by subclasses that do
		/// not supply their own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/pqc/math/linearalgebra/GF2nElement", typeof (GF2nElement));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected GF2nElement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Both void members have empty bodies, so calling them changes neither this object nor its
		/// Java peer.
		/// </summary>
		public virtual void SquareRootThis () { }
		public virtual void SquareThis () { }
		/// <summary>
		/// TestRightmostBit, Trace, IsOne and IsZero compute nothing: they give false or 0 whatever
		/// the element holds.
		/// </summary>
		public virtual bool TestRightmostBit () { return default!; }
		public virtual int Trace () { return default!; }
		public virtual bool IsOne { get { return default!; } }
		public virtual bool IsZero { get { return default!; } }
		/// <summary>
		/// The argument is never read, so null is accepted. Add, Invert and Multiply return null,
		/// and AddToThis and MultiplyThisBy change nothing.
		/// </summary>
		public virtual global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement Add (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement p0) { return default!; }
		public virtual void AddToThis (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement p0) { }
		public virtual global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement Invert () { return default!; }
		public virtual global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement Multiply (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement p0) { return default!; }
		public virtual void MultiplyThisBy (global::Org.Bouncycastle.Pqc.Math.Linearalgebra.IGFElement p0) { }
		/// <summary>
		/// ToByteArray, ToFlexiBigInt, ToString(int) and Clone all return null, so dereferencing
		/// the result throws NullReferenceException.
		/// </summary>
		public virtual byte[] ToByteArray () { return default!; }
		public virtual global::Java.Math.BigInteger ToFlexiBigInt () { return default!; }
		public virtual string ToString (int p0) { return default!; }
		public virtual global::Java.Lang.Object Clone () { return default!; }
		/// <summary>
		/// Increase, SolveQuadraticEquation, Square and SquareRoot return null, and IncreaseThis
		/// leaves the object as it was.
		/// </summary>
		public virtual global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement Increase () { return default!; }
		public virtual void IncreaseThis () { }
		public virtual global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement SolveQuadraticEquation () { return default!; }
		public virtual global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement Square () { return default!; }
		public virtual global::Org.Bouncycastle.Pqc.Math.Linearalgebra.GF2nElement SquareRoot () { return default!; }
	}
}
