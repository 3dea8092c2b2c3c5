/*
 * Exposes the Java class org/joda/time/DateTime and its nested class DateTime$Property to C#. Each
 * constructor, method and property forwards over JNI to a Java peer object. Each class has one
 * static JniPeerMembers table that finds Java members by "name.signature" keys and caches them,
 * and every managed instance holds the Java reference it got when it was built or wrapped. A call
 * packs its arguments into a JniArgumentValue array on the stack, with primitives passed by value
 * and Java-backed objects by handle. It then calls the Java member and wraps any returned
 * reference, taking ownership of that local reference. Managed object arguments are kept alive,
 * and temporary Java strings are deleted, inside finally blocks, so cleanup runs even when the
 * Java side throws.
 */
using System;
using Android.Runtime;

namespace Org.Joda.Time {
	/// <summary>
	/// Binds this sealed managed type to the existing Java class named in the attribute.
	/// DoNotGenerateAcw marks it as a type that needs no Java-side callable wrapper of its own, so
	/// Java code works with the real class and this type only forwards to it. Because it derives
	/// from BaseDateTime and implements Java.IO.ISerializable, it can be passed wherever those peer
	/// types are expected.
	/// </summary>
	[global::Android.Runtime.Register ("org/joda/time/DateTime", DoNotGenerateAcw=true)]
	public sealed class DateTime : global::Org.Joda.Time.Base.BaseDateTime, global::Java.IO.ISerializable {

		/// <summary>
		/// Shared member table for the whole class. It resolves the Java class by its JNI name and
		/// finds method and constructor IDs under the string keys used below. The typeof argument
		/// links the table to this managed type, which is what ThresholdType returns.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/joda/time/DateTime", typeof (global::Org.Joda.Time.DateTime));

		/// <summary>
		/// Hides the base class_ref and returns the JNI class handle of org/joda/time/DateTime from
		/// _members. Code that asks this type for its class therefore gets this Java class, not the
		/// base class.
		/// </summary>
		internal static new global::System.IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overrides the base hook so inherited peer code uses this class's member table. Without
		/// the override, lookups made by base code would use the BaseDateTime table instead.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Gives the base peer code the JNI class this wrapper is bound to. Together with
		/// ThresholdType, it lets the runtime check whether the managed object is exactly this
		/// bound type when it chooses how to dispatch a call.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Returns the managed type stored in _members, which is DateTime itself because of the
		/// typeof given when the table was built.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as a reference handed back by a Java call.
		/// The transfer value decides whether this wrapper takes over the reference or leaves it
		/// with the caller. No Java constructor runs on this path.
		/// </summary>
		internal DateTime (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The attribute names the Java constructor and its JNI signature; "()V" means no arguments
		/// and a void return. The base call passes IntPtr.Zero, so no Java object is attached when
		/// the body starts.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public DateTime () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means a Java object was already attached to this instance
			// before the body ran. Returning early stops a second Java object from being created
			// and replacing it.
			if (Handle != IntPtr.Zero)
				return;

			// Asks the runtime to create the Java instance for the "()V" constructor. GetType()
			// lets it tell whether the caller is exactly this type, and null means there are no
			// arguments.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Stores the new reference as this object's handle; TransferLocalRef makes the wrapper
			// take over the local reference from the creation step. This has to happen before
			// FinishCreateInstance, which is given this object and works through its handle.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes construction on the Java side. The signature string must match the one
			// given to StartCreateInstance, or a different constructor would be looked up for the
			// second step.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(IIIII)V", "")]
		public unsafe DateTime (int p0, int p1, int p2, int p3, int p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [5];
			// Each JniArgumentValue holds an int as a JNI jint. The slot index must match the
			// argument's position in the signature string.
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			__args [4] = new global::Java.Interop.JniArgumentValue (p4);
			var __o = _members.InstanceMethods.StartCreateInstance ("(IIIII)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIIII)V", this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(IIIIII)V", "")]
		public unsafe DateTime (int p0, int p1, int p2, int p3, int p4, int p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// If an argument is added or removed, this count, the assignments below and both
			// signature strings must change together. Otherwise the Java constructor reads the
			// wrong number of values.
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			__args [4] = new global::Java.Interop.JniArgumentValue (p4);
			__args [5] = new global::Java.Interop.JniArgumentValue (p5);
			var __o = _members.InstanceMethods.StartCreateInstance ("(IIIIII)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIIIII)V", this, __args);
		}

		/// <summary>
		/// Seven ints for "(IIIIIII)V", sent in the order given, with p6 last. There are no object
		/// arguments, so no try/finally is needed.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IIIIIII)V", "")]
		public unsafe DateTime (int p0, int p1, int p2, int p3, int p4, int p5, int p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			__args [4] = new global::Java.Interop.JniArgumentValue (p4);
			__args [5] = new global::Java.Interop.JniArgumentValue (p5);
			__args [6] = new global::Java.Interop.JniArgumentValue (p6);
			var __o = _members.InstanceMethods.StartCreateInstance ("(IIIIIII)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(IIIIIII)V", this, __args);
		}

		[global::Android.Runtime.Register (".ctor", "(IIIIIIILorg/joda/time/Chronology;)V", "")]
		public unsafe DateTime (int p0, int p1, int p2, int p3, int p4, int p5, int p6, global::Org.Joda.Time.Chronology p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The try starts before the arguments are packed, so the finally keeps p7 reachable
			// however the call ends, including when the Java constructor throws.
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5);
				__args [6] = new global::Java.Interop.JniArgumentValue (p6);
				// A null managed argument becomes IntPtr.Zero, which is a Java null; otherwise the
				// wrapper's raw handle is passed. Only the handle crosses to Java, so the wrapper
				// must stay alive until the call returns. How the Java constructor treats a null
				// is up to that constructor.
				__args [7] = new global::Java.Interop.JniArgumentValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(IIIIIIILorg/joda/time/Chronology;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIIIIILorg/joda/time/Chronology;)V", this, __args);
			} finally {
				// KeepAlive marks p7 as in use up to this point. The garbage collector then cannot
				// finalize it and release its Java reference while the raw handle taken above is
				// still in use by the Java call.
				global::System.GC.KeepAlive (p7);
			}
		}

		/// <summary>
		/// Same layout as the Chronology overload above: seven ints, then one object handle, 8
		/// slots in all, but the object is passed as org/joda/time/DateTimeZone.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IIIIIIILorg/joda/time/DateTimeZone;)V", "")]
		public unsafe DateTime (int p0, int p1, int p2, int p3, int p4, int p5, int p6, global::Org.Joda.Time.DateTimeZone p7) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [8];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5);
				__args [6] = new global::Java.Interop.JniArgumentValue (p6);
				// Same null rule: a null zone is sent as IntPtr.Zero, a Java null, and the Java
				// constructor decides what that means.
				__args [7] = new global::Java.Interop.JniArgumentValue (p7 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p7).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(IIIIIIILorg/joda/time/DateTimeZone;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIIIIILorg/joda/time/DateTimeZone;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p7);
			}
		}

		[global::Android.Runtime.Register (".ctor", "(IIIIIILorg/joda/time/Chronology;)V", "")]
		public unsafe DateTime (int p0, int p1, int p2, int p3, int p4, int p5, global::Org.Joda.Time.Chronology p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5);
				__args [6] = new global::Java.Interop.JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(IIIIIILorg/joda/time/Chronology;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIIIILorg/joda/time/Chronology;)V", this, __args);
			} finally {
				// p6 is the only managed object argument here, so it is the only one that needs
				// KeepAlive; the ints are plain values.
				global::System.GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// Mirrors the six-int Chronology constructor with a DateTimeZone in place of the
		/// Chronology. Apart from the parameter type, only the signature strings differ.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IIIIIILorg/joda/time/DateTimeZone;)V", "")]
		public unsafe DateTime (int p0, int p1, int p2, int p3, int p4, int p5, global::Org.Joda.Time.DateTimeZone p6) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [7];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5);
				__args [6] = new global::Java.Interop.JniArgumentValue (p6 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p6).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(IIIIIILorg/joda/time/DateTimeZone;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIIIILorg/joda/time/DateTimeZone;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p6);
			}
		}

		/// <summary>
		/// Five ints and a Chronology need 6 slots; with five int arguments ahead of it, the object
		/// is p5.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IIIIILorg/joda/time/Chronology;)V", "")]
		public unsafe DateTime (int p0, int p1, int p2, int p3, int p4, global::Org.Joda.Time.Chronology p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(IIIIILorg/joda/time/Chronology;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIIILorg/joda/time/Chronology;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Five ints and a DateTimeZone, "(IIIIILorg/joda/time/DateTimeZone;)V", packed into 6
		/// slots with p5 as the zone handle or Java null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(IIIIILorg/joda/time/DateTimeZone;)V", "")]
		public unsafe DateTime (int p0, int p1, int p2, int p3, int p4, global::Org.Joda.Time.DateTimeZone p5) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [6];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				__args [3] = new global::Java.Interop.JniArgumentValue (p3);
				__args [4] = new global::Java.Interop.JniArgumentValue (p4);
				__args [5] = new global::Java.Interop.JniArgumentValue (p5 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p5).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(IIIIILorg/joda/time/DateTimeZone;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIIILorg/joda/time/DateTimeZone;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p5);
			}
		}

		/// <summary>
		/// Accepts any Java-backed object and passes its handle to the Java constructor typed as
		/// java.lang.Object. The managed side does no type check, so any rejection of the value
		/// happens on the Java side and comes back as an exception from this call.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;)V", "")]
		public unsafe DateTime (global::Java.Lang.Object p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// The cast is to the parameter's own type, so it cannot fail here, unlike the
				// casts on interface-typed parameters further down.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Two object arguments, each sent as a handle or IntPtr.Zero. Both are kept alive in the
		/// finally because both raw handles are in use during the call.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Lorg/joda/time/Chronology;)V", "")]
		public unsafe DateTime (global::Java.Lang.Object p0, global::Org.Joda.Time.Chronology p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Lorg/joda/time/Chronology;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Lorg/joda/time/Chronology;)V", this, __args);
			} finally {
				// The order of the two KeepAlive calls does not matter; each only has to come
				// after the Java call has returned.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same as the previous constructor but with a DateTimeZone as the second argument. A null
		/// second argument may again need a cast to pick this overload.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Object;Lorg/joda/time/DateTimeZone;)V", "")]
		public unsafe DateTime (global::Java.Lang.Object p0, global::Org.Joda.Time.DateTimeZone p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Object;Lorg/joda/time/DateTimeZone;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Object;Lorg/joda/time/DateTimeZone;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// A single long maps to the JNI code J, a 64-bit value, so it is passed whole. With no
		/// object arguments there is nothing to keep alive and no try block.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(J)V", "")]
		public unsafe DateTime (long p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __o = _members.InstanceMethods.StartCreateInstance ("(J)V", GetType (), __args);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(J)V", this, __args);
		}

		/// <summary>
		/// A long then a Chronology, "(JLorg/joda/time/Chronology;)V", in 2 slots. Only p1 needs
		/// KeepAlive, since p0 is a value.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JLorg/joda/time/Chronology;)V", "")]
		public unsafe DateTime (long p0, global::Org.Joda.Time.Chronology p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(JLorg/joda/time/Chronology;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLorg/joda/time/Chronology;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// A long then a DateTimeZone, with the same two-slot layout and the zone passed by handle.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(JLorg/joda/time/DateTimeZone;)V", "")]
		public unsafe DateTime (long p0, global::Org.Joda.Time.DateTimeZone p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(JLorg/joda/time/DateTimeZone;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLorg/joda/time/DateTimeZone;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// One slot, holding the Chronology handle or IntPtr.Zero for null. The signature string
		/// picks the Java constructor that takes only a Chronology, not the Object one above.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/joda/time/Chronology;)V", "")]
		public unsafe DateTime (global::Org.Joda.Time.Chronology p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/joda/time/Chronology;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/joda/time/Chronology;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One slot for the DateTimeZone handle; "(Lorg/joda/time/DateTimeZone;)V" picks the Java
		/// constructor that takes only a zone.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lorg/joda/time/DateTimeZone;)V", "")]
		public unsafe DateTime (global::Org.Joda.Time.DateTimeZone p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lorg/joda/time/DateTimeZone;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lorg/joda/time/DateTimeZone;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Calls centuryOfEra() on the Java peer and returns the result as a DateTime.Property. The
		/// method takes no arguments, so null stands in for the argument array.
		/// </summary>
		[global::Android.Runtime.Register ("centuryOfEra", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeCenturyOfEra ()
		{
			// The key is the Java method name, a dot, then its JNI signature. _members uses it to
			// find the method ID, so a typo here names a different or missing Java method.
			const string __id = "centuryOfEra.()Lorg/joda/time/DateTime$Property;";
			// The call runs against this object's Java peer, so it needs a live handle; the result
			// comes back as a JNI object reference.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// Wraps the returned local reference as a DateTime.Property. TransferLocalRef hands
			// ownership of that reference to the wrapper so it does not linger; a Java null result
			// gives null.
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Same shape as InvokeCenturyOfEra: calls dayOfMonth() and wraps the Property it returns.
		/// </summary>
		[global::Android.Runtime.Register ("dayOfMonth", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeDayOfMonth ()
		{
			const string __id = "dayOfMonth.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls dayOfWeek() on the peer and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("dayOfWeek", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeDayOfWeek ()
		{
			const string __id = "dayOfWeek.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls dayOfYear() with no arguments and wraps the Property result.
		/// </summary>
		[global::Android.Runtime.Register ("dayOfYear", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeDayOfYear ()
		{
			const string __id = "dayOfYear.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls era() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("era", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeEra ()
		{
			const string __id = "era.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls hourOfDay() and wraps the Property result; the DateTime itself is passed only as
		/// the call's target.
		/// </summary>
		[global::Android.Runtime.Register ("hourOfDay", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeHourOfDay ()
		{
			const string __id = "hourOfDay.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls millisOfDay() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("millisOfDay", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeMillisOfDay ()
		{
			const string __id = "millisOfDay.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls millisOfSecond() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("millisOfSecond", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeMillisOfSecond ()
		{
			const string __id = "millisOfSecond.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Sends one long under the code J and wraps the DateTime the Java method returns. Minus(5)
		/// with an int literal binds here through the implicit int-to-long conversion, because the
		/// other Minus overload takes an interface.
		/// </summary>
		[global::Android.Runtime.Register ("minus", "(J)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime Minus (long p0)
		{
			const string __id = "minus.(J)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The period is typed as an interface, so it is cast to Java.Lang.Object to reach its
		/// handle. An implementation that does not derive from Java.Lang.Object makes this cast
		/// throw InvalidCastException before any Java call is made.
		/// </summary>
		[global::Android.Runtime.Register ("minus", "(Lorg/joda/time/ReadablePeriod;)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime Minus (global::Org.Joda.Time.IReadablePeriod p0)
		{
			const string __id = "minus.(Lorg/joda/time/ReadablePeriod;)Lorg/joda/time/DateTime;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		[global::Android.Runtime.Register ("minusDays", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime MinusDays (int p0)
		{
			const string __id = "minusDays.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to minusHours and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("minusHours", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime MinusHours (int p0)
		{
			const string __id = "minusHours.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to minusMillis; the argument is a 32-bit I, unlike the 64-bit long
		/// taken by Minus(long).
		/// </summary>
		[global::Android.Runtime.Register ("minusMillis", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime MinusMillis (int p0)
		{
			const string __id = "minusMillis.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to minusMinutes and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("minusMinutes", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime MinusMinutes (int p0)
		{
			const string __id = "minusMinutes.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to minusMonths and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("minusMonths", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime MinusMonths (int p0)
		{
			const string __id = "minusMonths.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to minusSeconds and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("minusSeconds", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime MinusSeconds (int p0)
		{
			const string __id = "minusSeconds.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to minusWeeks and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("minusWeeks", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime MinusWeeks (int p0)
		{
			const string __id = "minusWeeks.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to minusYears and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("minusYears", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime MinusYears (int p0)
		{
			const string __id = "minusYears.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls minuteOfDay() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("minuteOfDay", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeMinuteOfDay ()
		{
			const string __id = "minuteOfDay.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls minuteOfHour() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("minuteOfHour", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeMinuteOfHour ()
		{
			const string __id = "minuteOfHour.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls monthOfYear() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("monthOfYear", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeMonthOfYear ()
		{
			const string __id = "monthOfYear.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// A static call, so it goes through StaticMethods and passes no instance; it works without
		/// any DateTime object existing.
		/// </summary>
		[global::Android.Runtime.Register ("now", "()Lorg/joda/time/DateTime;", "")]
		public static unsafe global::Org.Joda.Time.DateTime Now ()
		{
			const string __id = "now.()Lorg/joda/time/DateTime;";
			// InvokeObjectMethod on the static table takes only the key and the arguments; null
			// again means there are none.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Static overload that forwards a Chronology handle, or a Java null, to now(Chronology).
		/// </summary>
		[global::Android.Runtime.Register ("now", "(Lorg/joda/time/Chronology;)Lorg/joda/time/DateTime;", "")]
		public static unsafe global::Org.Joda.Time.DateTime Now (global::Org.Joda.Time.Chronology p0)
		{
			const string __id = "now.(Lorg/joda/time/Chronology;)Lorg/joda/time/DateTime;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same as the Chronology form, but the argument is a DateTimeZone. A bare null may need a
		/// cast to choose between the two.
		/// </summary>
		[global::Android.Runtime.Register ("now", "(Lorg/joda/time/DateTimeZone;)Lorg/joda/time/DateTime;", "")]
		public static unsafe global::Org.Joda.Time.DateTime Now (global::Org.Joda.Time.DateTimeZone p0)
		{
			const string __id = "now.(Lorg/joda/time/DateTimeZone;)Lorg/joda/time/DateTime;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The C# string is copied into a new Java string before the call, and this method owns
		/// that local reference.
		/// </summary>
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/String;)Lorg/joda/time/DateTime;", "")]
		public static unsafe global::Org.Joda.Time.DateTime Parse (string p0)
		{
			const string __id = "parse.(Ljava/lang/String;)Lorg/joda/time/DateTime;";
			// NewString returns a JNI local reference. It is created before the try, so the
			// finally only deletes a reference that was made.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the temporary Java string whether parse returns or throws, so repeated
				// calls do not build up local references. Deleting a local reference does not
				// affect any reference the Java side kept.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Two arguments: the text as a temporary Java string and the formatter by handle. Their
		/// cleanup differs: the string's local reference is deleted, while the formatter wrapper
		/// stays with the caller and is only kept alive.
		/// </summary>
		[global::Android.Runtime.Register ("parse", "(Ljava/lang/String;Lorg/joda/time/format/DateTimeFormatter;)Lorg/joda/time/DateTime;", "")]
		public static unsafe global::Org.Joda.Time.DateTime Parse (string p0, global::Org.Joda.Time.Format.DateTimeFormatter p1)
		{
			const string __id = "parse.(Ljava/lang/String;Lorg/joda/time/format/DateTimeFormatter;)Lorg/joda/time/DateTime;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The string is deleted before KeepAlive runs; the order does not matter, since
				// neither step depends on the other.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The J overload of Plus. Plus(5) with an int literal binds here through the implicit
		/// int-to-long conversion, since no int overload of Plus is declared.
		/// </summary>
		[global::Android.Runtime.Register ("plus", "(J)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime Plus (long p0)
		{
			const string __id = "plus.(J)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Interface-typed like Minus(IReadablePeriod): the cast throws for implementations not
		/// backed by Java.Lang.Object, and null goes through as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("plus", "(Lorg/joda/time/ReadablePeriod;)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime Plus (global::Org.Joda.Time.IReadablePeriod p0)
		{
			const string __id = "plus.(Lorg/joda/time/ReadablePeriod;)Lorg/joda/time/DateTime;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// PlusDays through PlusYears match the Minus family: one int as code I, the key naming the
		/// Java method, and a wrapped DateTime as the result.
		/// </summary>
		[global::Android.Runtime.Register ("plusDays", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime PlusDays (int p0)
		{
			const string __id = "plusDays.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to plusHours and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("plusHours", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime PlusHours (int p0)
		{
			const string __id = "plusHours.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to plusMillis as a 32-bit value; use Plus(long) for amounts beyond the
		/// int range.
		/// </summary>
		[global::Android.Runtime.Register ("plusMillis", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime PlusMillis (int p0)
		{
			const string __id = "plusMillis.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to plusMinutes and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("plusMinutes", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime PlusMinutes (int p0)
		{
			const string __id = "plusMinutes.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to plusMonths and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("plusMonths", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime PlusMonths (int p0)
		{
			const string __id = "plusMonths.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to plusSeconds and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("plusSeconds", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime PlusSeconds (int p0)
		{
			const string __id = "plusSeconds.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to plusWeeks and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("plusWeeks", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime PlusWeeks (int p0)
		{
			const string __id = "plusWeeks.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to plusYears and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("plusYears", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime PlusYears (int p0)
		{
			const string __id = "plusYears.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Looks up a Property for the given field type. The DateTimeFieldType handle crosses as an
		/// object argument and is kept alive until the call ends; null is sent as a Java null.
		/// </summary>
		[global::Android.Runtime.Register ("property", "(Lorg/joda/time/DateTimeFieldType;)Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeProperty (global::Org.Joda.Time.DateTimeFieldType p0)
		{
			const string __id = "property.(Lorg/joda/time/DateTimeFieldType;)Lorg/joda/time/DateTime$Property;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Calls secondOfDay() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("secondOfDay", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeSecondOfDay ()
		{
			const string __id = "secondOfDay.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls secondOfMinute() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("secondOfMinute", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeSecondOfMinute ()
		{
			const string __id = "secondOfMinute.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The Obsolete attribute flags callers of this member, but the call still forwards to
		/// toDateMidnight() and wraps the result as a DateMidnight.
		/// </summary>
		[global::Android.Runtime.Register ("toDateMidnight", "()Lorg/joda/time/DateMidnight;", "")]
		[global::System.Obsolete ("deprecated")]
		public unsafe global::Org.Joda.Time.DateMidnight ToDateMidnight ()
		{
			const string __id = "toDateMidnight.()Lorg/joda/time/DateMidnight;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateMidnight> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls weekOfWeekyear() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("weekOfWeekyear", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeWeekOfWeekyear ()
		{
			const string __id = "weekOfWeekyear.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls weekyear() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("weekyear", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeWeekyear ()
		{
			const string __id = "weekyear.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		[global::Android.Runtime.Register ("withCenturyOfEra", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithCenturyOfEra (int p0)
		{
			const string __id = "withCenturyOfEra.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Passes a Chronology handle or null and keeps the wrapper alive until withChronology
		/// returns.
		/// </summary>
		[global::Android.Runtime.Register ("withChronology", "(Lorg/joda/time/Chronology;)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithChronology (global::Org.Joda.Time.Chronology p0)
		{
			const string __id = "withChronology.(Lorg/joda/time/Chronology;)Lorg/joda/time/DateTime;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Three ints in order, "(III)", so p0, p1 and p2 fill slots 0 to 2. A swapped pair at a
		/// call site is not caught here, because all three share one type.
		/// </summary>
		[global::Android.Runtime.Register ("withDate", "(III)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithDate (int p0, int p1, int p2)
		{
			const string __id = "withDate.(III)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withDayOfMonth and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withDayOfMonth", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithDayOfMonth (int p0)
		{
			const string __id = "withDayOfMonth.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withDayOfWeek and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withDayOfWeek", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithDayOfWeek (int p0)
		{
			const string __id = "withDayOfWeek.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withDayOfYear and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withDayOfYear", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithDayOfYear (int p0)
		{
			const string __id = "withDayOfYear.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Mixed types: "(JI)" means a long first and an int second, so slot 0 holds p0 as J and
		/// slot 1 holds p1 as I. The C# parameter types must keep matching these codes, since the
		/// signature decides how each slot is read.
		/// </summary>
		[global::Android.Runtime.Register ("withDurationAdded", "(JI)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithDurationAdded (long p0, int p1)
		{
			const string __id = "withDurationAdded.(JI)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls withEarlierOffsetAtOverlap() with no arguments and wraps the DateTime it returns.
		/// </summary>
		[global::Android.Runtime.Register ("withEarlierOffsetAtOverlap", "()Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithEarlierOffsetAtOverlap ()
		{
			const string __id = "withEarlierOffsetAtOverlap.()Lorg/joda/time/DateTime;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withEra and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withEra", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithEra (int p0)
		{
			const string __id = "withEra.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// An object then an int: slot 0 holds the DateTimeFieldType handle or IntPtr.Zero, and
		/// slot 1 holds the int. Only p0 needs KeepAlive.
		/// </summary>
		[global::Android.Runtime.Register ("withField", "(Lorg/joda/time/DateTimeFieldType;I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithField (global::Org.Joda.Time.DateTimeFieldType p0, int p1)
		{
			const string __id = "withField.(Lorg/joda/time/DateTimeFieldType;I)Lorg/joda/time/DateTime;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same layout as WithField, with a DurationFieldType in the first slot.
		/// </summary>
		[global::Android.Runtime.Register ("withFieldAdded", "(Lorg/joda/time/DurationFieldType;I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithFieldAdded (global::Org.Joda.Time.DurationFieldType p0, int p1)
		{
			const string __id = "withFieldAdded.(Lorg/joda/time/DurationFieldType;I)Lorg/joda/time/DateTime;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Forwards the int to withHourOfDay and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withHourOfDay", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithHourOfDay (int p0)
		{
			const string __id = "withHourOfDay.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls withLaterOffsetAtOverlap() and wraps the result; it has the same shape as
		/// WithEarlierOffsetAtOverlap and differs only in its key.
		/// </summary>
		[global::Android.Runtime.Register ("withLaterOffsetAtOverlap", "()Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithLaterOffsetAtOverlap ()
		{
			const string __id = "withLaterOffsetAtOverlap.()Lorg/joda/time/DateTime;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// The one With method whose value is a long; it is sent as a 64-bit J.
		/// </summary>
		[global::Android.Runtime.Register ("withMillis", "(J)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithMillis (long p0)
		{
			const string __id = "withMillis.(J)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withMillisOfDay and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withMillisOfDay", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithMillisOfDay (int p0)
		{
			const string __id = "withMillisOfDay.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withMillisOfSecond and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withMillisOfSecond", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithMillisOfSecond (int p0)
		{
			const string __id = "withMillisOfSecond.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withMinuteOfHour and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withMinuteOfHour", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithMinuteOfHour (int p0)
		{
			const string __id = "withMinuteOfHour.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withMonthOfYear and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withMonthOfYear", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithMonthOfYear (int p0)
		{
			const string __id = "withMonthOfYear.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// An interface then an int. The cast on p0 throws InvalidCastException for an
		/// IReadablePeriod that is not a Java.Lang.Object, before the Java method is reached.
		/// </summary>
		[global::Android.Runtime.Register ("withPeriodAdded", "(Lorg/joda/time/ReadablePeriod;I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithPeriodAdded (global::Org.Joda.Time.IReadablePeriod p0, int p1)
		{
			const string __id = "withPeriodAdded.(Lorg/joda/time/ReadablePeriod;I)Lorg/joda/time/DateTime;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Forwards the int to withSecondOfMinute and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withSecondOfMinute", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithSecondOfMinute (int p0)
		{
			const string __id = "withSecondOfMinute.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Four ints in order, "(IIII)", filling slots 0 to 3. As with WithDate, the types cannot
		/// catch a swapped pair.
		/// </summary>
		[global::Android.Runtime.Register ("withTime", "(IIII)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithTime (int p0, int p1, int p2, int p3)
		{
			const string __id = "withTime.(IIII)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [4];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			__args [1] = new global::Java.Interop.JniArgumentValue (p1);
			__args [2] = new global::Java.Interop.JniArgumentValue (p2);
			__args [3] = new global::Java.Interop.JniArgumentValue (p3);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls withTimeAtStartOfDay() with no arguments and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withTimeAtStartOfDay", "()Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithTimeAtStartOfDay ()
		{
			const string __id = "withTimeAtStartOfDay.()Lorg/joda/time/DateTime;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withWeekOfWeekyear and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withWeekOfWeekyear", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithWeekOfWeekyear (int p0)
		{
			const string __id = "withWeekOfWeekyear.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withWeekyear and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withWeekyear", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithWeekyear (int p0)
		{
			const string __id = "withWeekyear.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withYear and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withYear", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithYear (int p0)
		{
			const string __id = "withYear.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withYearOfCentury and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withYearOfCentury", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithYearOfCentury (int p0)
		{
			const string __id = "withYearOfCentury.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Forwards the int to withYearOfEra and wraps the result.
		/// </summary>
		[global::Android.Runtime.Register ("withYearOfEra", "(I)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithYearOfEra (int p0)
		{
			const string __id = "withYearOfEra.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// WithZone and WithZoneRetainFields below have the same managed shape and differ only in
		/// the Java method their key names, so what each one does depends entirely on the Java
		/// method it calls.
		/// </summary>
		[global::Android.Runtime.Register ("withZone", "(Lorg/joda/time/DateTimeZone;)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithZone (global::Org.Joda.Time.DateTimeZone p0)
		{
			const string __id = "withZone.(Lorg/joda/time/DateTimeZone;)Lorg/joda/time/DateTime;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same packing as WithZone; only the key string points at withZoneRetainFields.
		/// </summary>
		[global::Android.Runtime.Register ("withZoneRetainFields", "(Lorg/joda/time/DateTimeZone;)Lorg/joda/time/DateTime;", "")]
		public unsafe global::Org.Joda.Time.DateTime WithZoneRetainFields (global::Org.Joda.Time.DateTimeZone p0)
		{
			const string __id = "withZoneRetainFields.(Lorg/joda/time/DateTimeZone;)Lorg/joda/time/DateTime;";
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Calls year() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("year", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeYear ()
		{
			const string __id = "year.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls yearOfCentury() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("yearOfCentury", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeYearOfCentury ()
		{
			const string __id = "yearOfCentury.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Calls yearOfEra() and wraps the returned Property.
		/// </summary>
		[global::Android.Runtime.Register ("yearOfEra", "()Lorg/joda/time/DateTime$Property;", "")]
		public unsafe global::Org.Joda.Time.DateTime.Property InvokeYearOfEra ()
		{
			const string __id = "yearOfEra.()Lorg/joda/time/DateTime$Property;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime.Property> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		
		/// <summary>
		/// Nested wrapper for the Java class DateTime$Property, the type the Invoke methods above
		/// return. Like the outer class, it forwards each member to its Java peer.
		/// </summary>
		[global::Android.Runtime.Register ("org/joda/time/DateTime$Property", DoNotGenerateAcw=true)]
		public sealed class Property : global::Org.Joda.Time.Field.AbstractReadableInstantFieldProperty {

			/// <summary>
			/// Inside Property this field hides the outer class's _members, so the calls below are
			/// resolved against DateTime$Property, not DateTime. If it were removed or renamed, the
			/// unqualified _members below would bind to the outer table instead.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("org/joda/time/DateTime$Property", typeof (global::Org.Joda.Time.DateTime.Property));

			/// <summary>
			/// JNI class handle for DateTime$Property; new hides the base class's class_ref.
			/// </summary>
			internal new static global::System.IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points inherited peer code at the nested member table, not the one for
			/// AbstractReadableInstantFieldProperty.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Gives the base peer code the JNI class of DateTime$Property to compare against when
			/// dispatching.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// Returns the managed Property type recorded in the nested table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Property reference obtained from Java. No public constructor is declared, so
			/// managed code gets Property objects only from calls such as InvokeYear().
			/// </summary>
			internal Property (global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Read-only property backed by getDateTime(). Each read makes a Java call and wraps
			/// the result, so repeated reads cost one round trip each.
			/// </summary>
			public unsafe global::Org.Joda.Time.DateTime DateTime {
				[global::Android.Runtime.Register ("getDateTime", "()Lorg/joda/time/DateTime;", "")]
				get {
					const string __id = "getDateTime.()Lorg/joda/time/DateTime;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Overrides the base Field with a call to getField(), wrapping the DateTimeField the
			/// Java side returns.
			/// </summary>
			public unsafe override global::Org.Joda.Time.DateTimeField Field {
				[global::Android.Runtime.Register ("getField", "()Lorg/joda/time/DateTimeField;", "")]
				get {
					const string __id = "getField.()Lorg/joda/time/DateTimeField;";
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTimeField> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Millis returns a primitive, so InvokeAbstractInt64Method hands back the long
			/// directly, with no wrapper and no reference to release.
			/// </summary>
			protected override unsafe long Millis {
				[global::Android.Runtime.Register ("getMillis", "()J", "")]
				get {
					const string __id = "getMillis.()J";
					return _members.InstanceMethods.InvokeAbstractInt64Method (__id, this, null);
				}
			}

			/// <summary>
			/// AddToCopy has int and long overloads keyed to "(I)" and "(J)". AddToCopy(5) binds to
			/// the int form and AddToCopy(5L) to the long form, so the two reach different Java
			/// methods.
			/// </summary>
			[global::Android.Runtime.Register ("addToCopy", "(I)Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime AddToCopy (int p0)
			{
			const string __id = "addToCopy.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Long form: the value is passed as a 64-bit J argument.
			/// </summary>
			[global::Android.Runtime.Register ("addToCopy", "(J)Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime AddToCopy (long p0)
			{
			const string __id = "addToCopy.(J)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Sends one int to addWrapFieldToCopy and wraps the DateTime it returns.
			/// </summary>
			[global::Android.Runtime.Register ("addWrapFieldToCopy", "(I)Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime AddWrapFieldToCopy (int p0)
			{
			const string __id = "addWrapFieldToCopy.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The five rounding methods below take no arguments and differ only in their key; each
			/// returns a wrapped DateTime.
			/// </summary>
			[global::Android.Runtime.Register ("roundCeilingCopy", "()Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime RoundCeilingCopy ()
			{
			const string __id = "roundCeilingCopy.()Lorg/joda/time/DateTime;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Calls roundFloorCopy() and wraps the result.
			/// </summary>
			[global::Android.Runtime.Register ("roundFloorCopy", "()Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime RoundFloorCopy ()
			{
			const string __id = "roundFloorCopy.()Lorg/joda/time/DateTime;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Calls roundHalfCeilingCopy() and wraps the result.
			/// </summary>
			[global::Android.Runtime.Register ("roundHalfCeilingCopy", "()Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime RoundHalfCeilingCopy ()
			{
			const string __id = "roundHalfCeilingCopy.()Lorg/joda/time/DateTime;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Calls roundHalfEvenCopy() and wraps the result.
			/// </summary>
			[global::Android.Runtime.Register ("roundHalfEvenCopy", "()Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime RoundHalfEvenCopy ()
			{
			const string __id = "roundHalfEvenCopy.()Lorg/joda/time/DateTime;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Calls roundHalfFloorCopy() and wraps the result.
			/// </summary>
			[global::Android.Runtime.Register ("roundHalfFloorCopy", "()Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime RoundHalfFloorCopy ()
			{
			const string __id = "roundHalfFloorCopy.()Lorg/joda/time/DateTime;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// SetCopy(int) sends the value as I; the string overloads below send text for the Java
			/// side to interpret instead.
			/// </summary>
			[global::Android.Runtime.Register ("setCopy", "(I)Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime SetCopy (int p0)
			{
			const string __id = "setCopy.(I)Lorg/joda/time/DateTime;";
			global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			__args [0] = new global::Java.Interop.JniArgumentValue (p0);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// The text becomes a temporary Java string, which is deleted in the finally whether or
			/// not setCopy throws.
			/// </summary>
			[global::Android.Runtime.Register ("setCopy", "(Ljava/lang/String;)Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime SetCopy (string p0)
			{
			const string __id = "setCopy.(Ljava/lang/String;)Lorg/joda/time/DateTime;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
			}

			/// <summary>
			/// A string plus a Locale. The string's local reference is deleted after the call,
			/// while the Locale wrapper stays with the caller and is only kept alive; a null Locale
			/// becomes a Java null.
			/// </summary>
			[global::Android.Runtime.Register ("setCopy", "(Ljava/lang/String;Ljava/util/Locale;)Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime SetCopy (string p0, global::Java.Util.Locale p1)
			{
			const string __id = "setCopy.(Ljava/lang/String;Ljava/util/Locale;)Lorg/joda/time/DateTime;";
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
			}

			/// <summary>
			/// Calls withMaximumValue() with no arguments and wraps the returned DateTime.
			/// </summary>
			[global::Android.Runtime.Register ("withMaximumValue", "()Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime WithMaximumValue ()
			{
			const string __id = "withMaximumValue.()Lorg/joda/time/DateTime;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

			/// <summary>
			/// Calls withMinimumValue() with no arguments and wraps the returned DateTime.
			/// </summary>
			[global::Android.Runtime.Register ("withMinimumValue", "()Lorg/joda/time/DateTime;", "")]
			public unsafe global::Org.Joda.Time.DateTime WithMinimumValue ()
			{
			const string __id = "withMinimumValue.()Lorg/joda/time/DateTime;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DateTime> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
