/*
 * Lets .NET code use the Java class org.joda.time.base.BasePeriod through JNI. Each constructor
 * creates a Java object and binds it to this managed instance, and each property or method calls
 * the Java member with the matching name and signature. In the other direction, each static n_
 * callback lets Java reach a managed override. Every lookup goes through the single static
 * _members table, using one name-and-signature string per member. Object arguments are passed as
 * JNI handles (zero for null) and kept alive for the call, and int arrays are copied across and
 * back around each call.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;

namespace Org.Joda.Time.Base {
	/// <summary>
	/// Binds this type to the Java class name used in every lookup below; DoNotGenerateAcw=true
	/// tells the build not to emit a Java wrapper class for this abstract type itself.
	/// </summary>
	[Register ("org/joda/time/base/BasePeriod", DoNotGenerateAcw=true)]
	public abstract class BasePeriod : global::Org.Joda.Time.Base.AbstractPeriod, global::Java.IO.ISerializable, global::Org.Joda.Time.IReadablePeriod {
		/// <summary>
		/// Returns the JNI class handle held by _members; the new modifier hides the inherited
		/// class_ref so code here resolves BasePeriod's Java class rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands base-class dispatch this type's own member table, so lookups made through
		/// JniPeerMembers resolve against org/joda/time/base/BasePeriod.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class this wrapper level is bound to; it reads the same handle as
		/// class_ref.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports the managed type paired with the Java class in _members, alongside
		/// ThresholdClass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new object; transfer states
		/// whether this wrapper takes ownership of that reference or leaves it with the caller.
		/// </summary>
		protected BasePeriod (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Creates a Java object through the constructor taking eight ints and a PeriodType. The
		/// argument order here must match the JNI signature in the attribute exactly.
		/// </summary>
		[Register (".ctor", "(IIIIIIIILorg/joda/time/PeriodType;)V", "")]
		protected unsafe BasePeriod (int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7, global::Org.Joda.Time.PeriodType p8)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The JNI constructor signature, used both to start and to finish creation; a mismatch
			// with the Register signature would make the lookup fail at run time.
			const string __id = "(IIIIIIIILorg/joda/time/PeriodType;)V";

			// The base call passes IntPtr.Zero, so a non-zero handle here means a Java object is
			// already attached; returning early keeps a second Java object from being created for
			// the same peer.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The finally block runs even if creation throws, so the PeriodType wrapper stays
			// reachable until JNI has finished with its handle.
			try {
				// Nine slots on the stack: slots 0 to 7 carry the ints in order and slot 8 carries
				// the PeriodType handle, following the (IIIIIIIILorg/joda/time/PeriodType;)V
				// layout.
				JniArgumentValue* __args = stackalloc JniArgumentValue [9];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				__args [7] = new JniArgumentValue (p7);
				// A null PeriodType is sent as a zero handle, which the Java side receives as
				// null.
				__args [8] = new JniArgumentValue ((p8 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p8).Handle);
				// Passes the runtime type rather than typeof(BasePeriod), so an instance of a
				// managed subclass is created for that subclass's own type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// Binds the new Java object to this instance and takes over the local reference.
				// This happens before FinishCreateInstance, so the object is already bound when
				// the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same argument block that was used to start
				// creation.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Prevents the PeriodType wrapper from being collected, and its handle released,
				// before the JNI call above has returned.
				GC.KeepAlive (p8);
			}
		}

		/// <summary>
		/// Creates the Java object from an int array and a PeriodType; the array is passed as a
		/// Java int[] copy of p0.
		/// </summary>
		[Register (".ctor", "([ILorg/joda/time/PeriodType;)V", "")]
		protected unsafe BasePeriod (int[] p0, global::Org.Joda.Time.PeriodType p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "([ILorg/joda/time/PeriodType;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The Java copy of p0 is made before the try, so the finally block only ever copies
			// back and deletes a reference that was actually created.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// When p0 is non-null, any values the Java constructor wrote into its copy are
				// copied back into p0, and then the local reference is deleted so JNI local
				// references do not pile up. For example, if Java sets element 2 to 5, p0[2] reads
				// 5 afterwards.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Creates the Java object from an arbitrary Java object plus a PeriodType and a
		/// Chronology; each of the three may be null and is then sent as a zero handle.
		/// </summary>
		[Register (".ctor", "(Ljava/lang/Object;Lorg/joda/time/PeriodType;Lorg/joda/time/Chronology;)V", "")]
		protected unsafe BasePeriod (global::Java.Lang.Object p0, global::Org.Joda.Time.PeriodType p1, global::Org.Joda.Time.Chronology p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/Object;Lorg/joda/time/PeriodType;Lorg/joda/time/Chronology;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps all three reference arguments reachable until the constructor call has
				// returned, whether or not it threw.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Creates the Java object from a single long. There is no try/finally because there are no
		/// reference arguments to keep alive and no array to copy back.
		/// </summary>
		[Register (".ctor", "(J)V", "")]
		protected unsafe BasePeriod (long p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(J)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
		}

		/// <summary>
		/// Creates the Java object from two longs plus a PeriodType and a Chronology; only the two
		/// reference arguments need GC.KeepAlive.
		/// </summary>
		[Register (".ctor", "(JJLorg/joda/time/PeriodType;Lorg/joda/time/Chronology;)V", "")]
		protected unsafe BasePeriod (long p0, long p1, global::Org.Joda.Time.PeriodType p2, global::Org.Joda.Time.Chronology p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(JJLorg/joda/time/PeriodType;Lorg/joda/time/Chronology;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (p2);
				GC.KeepAlive (p3);
			}
		}

		/// <summary>
		/// Creates the Java object from one long plus a PeriodType and a Chronology; it follows the
		/// same create, bind and finish order as the other constructors.
		/// </summary>
		[Register (".ctor", "(JLorg/joda/time/PeriodType;Lorg/joda/time/Chronology;)V", "")]
		protected unsafe BasePeriod (long p0, global::Org.Joda.Time.PeriodType p1, global::Org.Joda.Time.Chronology p2)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(JLorg/joda/time/PeriodType;Lorg/joda/time/Chronology;)V";

			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				GC.KeepAlive (p1);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Caches the JNI-callable delegate for addField, so it is built at most once per process
		/// and then reused.
		/// </summary>
		static Delegate cb_addField_Lorg_joda_time_DurationFieldType_I;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register connector on AddField. It wraps
		/// n_AddField_Lorg_joda_time_DurationFieldType_I so Java can call into managed code when a
		/// subclass overrides AddField.
		/// </summary>
		static Delegate GetAddField_Lorg_joda_time_DurationFieldType_IHandler ()
		{
			if (cb_addField_Lorg_joda_time_DurationFieldType_I == null)
				cb_addField_Lorg_joda_time_DurationFieldType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddField_Lorg_joda_time_DurationFieldType_I);
			return cb_addField_Lorg_joda_time_DurationFieldType_I;
		}

		/// <summary>
		/// Called from Java. It finds the managed peer for the Java this, wraps the
		/// DurationFieldType handle and calls the virtual AddField, so a managed override runs in
		/// place of the Java method.
		/// </summary>
		static void n_AddField_Lorg_joda_time_DurationFieldType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			// DoNotTransfer because the incoming handle belongs to the JNI call frame; the wrapper
			// must not delete it.
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.DurationFieldType p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DurationFieldType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddField (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for addFieldInto, whose first argument is a Java int array
		/// that the managed override may change in place.
		/// </summary>
		static Delegate cb_addFieldInto_arrayILorg_joda_time_DurationFieldType_I;
#pragma warning disable 0169
		static Delegate GetAddFieldInto_arrayILorg_joda_time_DurationFieldType_IHandler ()
		{
			if (cb_addFieldInto_arrayILorg_joda_time_DurationFieldType_I == null)
				cb_addFieldInto_arrayILorg_joda_time_DurationFieldType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_AddFieldInto_arrayILorg_joda_time_DurationFieldType_I);
			return cb_addFieldInto_arrayILorg_joda_time_DurationFieldType_I;
		}

		/// <summary>
		/// Copies the Java int array into a new managed int[], calls the override, and then writes
		/// the managed array back into the Java array.
		/// </summary>
		static void n_AddFieldInto_arrayILorg_joda_time_DurationFieldType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p0 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.Joda.Time.DurationFieldType p1 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DurationFieldType> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.AddFieldInto (p0, p1, p2);
			// Without this copy-back, changes the managed override made to p0 would be lost,
			// because p0 is a separate managed copy and not the Java array itself.
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for addPeriod, taking one ReadablePeriod reference.
		/// </summary>
		static Delegate cb_addPeriod_Lorg_joda_time_ReadablePeriod_;
#pragma warning disable 0169
		static Delegate GetAddPeriod_Lorg_joda_time_ReadablePeriod_Handler ()
		{
			if (cb_addPeriod_Lorg_joda_time_ReadablePeriod_ == null)
				cb_addPeriod_Lorg_joda_time_ReadablePeriod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddPeriod_Lorg_joda_time_ReadablePeriod_);
			return cb_addPeriod_Lorg_joda_time_ReadablePeriod_;
		}

		static void n_AddPeriod_Lorg_joda_time_ReadablePeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The ReadablePeriod handle is wrapped as the interface type so the override receives
			// an IReadablePeriod.
			global::Org.Joda.Time.IReadablePeriod p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.AddPeriod (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for addPeriodInto, which takes an int array and a period
		/// and returns an int array.
		/// </summary>
		static Delegate cb_addPeriodInto_arrayILorg_joda_time_ReadablePeriod_;
#pragma warning disable 0169
		static Delegate GetAddPeriodInto_arrayILorg_joda_time_ReadablePeriod_Handler ()
		{
			if (cb_addPeriodInto_arrayILorg_joda_time_ReadablePeriod_ == null)
				cb_addPeriodInto_arrayILorg_joda_time_ReadablePeriod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_AddPeriodInto_arrayILorg_joda_time_ReadablePeriod_);
			return cb_addPeriodInto_arrayILorg_joda_time_ReadablePeriod_;
		}

		/// <summary>
		/// Runs the managed AddPeriodInto, turns its result into a new Java int array for the
		/// return value, and copies any in-place changes back into the Java argument array.
		/// </summary>
		static IntPtr n_AddPeriodInto_arrayILorg_joda_time_ReadablePeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p0 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.Joda.Time.IReadablePeriod p1 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The returned array is a fresh Java array built from the managed result, separate
			// from the argument array; both are filled before the callback returns to Java.
			IntPtr __ret = JNIEnv.NewArray (__this.AddPeriodInto (p0, p1));
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for checkPeriodType, which returns a PeriodType object to
		/// Java.
		/// </summary>
		static Delegate cb_checkPeriodType_Lorg_joda_time_PeriodType_;
#pragma warning disable 0169
		static Delegate GetCheckPeriodType_Lorg_joda_time_PeriodType_Handler ()
		{
			if (cb_checkPeriodType_Lorg_joda_time_PeriodType_ == null)
				cb_checkPeriodType_Lorg_joda_time_PeriodType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_CheckPeriodType_Lorg_joda_time_PeriodType_);
			return cb_checkPeriodType_Lorg_joda_time_PeriodType_;
		}

		static IntPtr n_CheckPeriodType_Lorg_joda_time_PeriodType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.PeriodType p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.PeriodType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a local reference that the Java
			// caller receives as the return value.
			return JNIEnv.ToLocalJniHandle (__this.CheckPeriodType (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for getValue, which takes and returns only ints, so no
		/// handles need wrapping beyond the peer itself.
		/// </summary>
		static Delegate cb_getValue_I;
#pragma warning disable 0169
		static Delegate GetGetValue_IHandler ()
		{
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetValue_I);
			return cb_getValue_I;
		}

		/// <summary>
		/// Lets Java reach a managed override of GetValue. The int index comes in as is, and the
		/// int result goes back unchanged.
		/// </summary>
		static int n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.GetValue (p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for mergePeriod, taking one ReadablePeriod.
		/// </summary>
		static Delegate cb_mergePeriod_Lorg_joda_time_ReadablePeriod_;
#pragma warning disable 0169
		static Delegate GetMergePeriod_Lorg_joda_time_ReadablePeriod_Handler ()
		{
			if (cb_mergePeriod_Lorg_joda_time_ReadablePeriod_ == null)
				cb_mergePeriod_Lorg_joda_time_ReadablePeriod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_MergePeriod_Lorg_joda_time_ReadablePeriod_);
			return cb_mergePeriod_Lorg_joda_time_ReadablePeriod_;
		}

		static void n_MergePeriod_Lorg_joda_time_ReadablePeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.IReadablePeriod p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.MergePeriod (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for mergePeriodInto, which returns a new int array and also
		/// copies changes back into its array argument, in the same way as addPeriodInto.
		/// </summary>
		static Delegate cb_mergePeriodInto_arrayILorg_joda_time_ReadablePeriod_;
#pragma warning disable 0169
		static Delegate GetMergePeriodInto_arrayILorg_joda_time_ReadablePeriod_Handler ()
		{
			if (cb_mergePeriodInto_arrayILorg_joda_time_ReadablePeriod_ == null)
				cb_mergePeriodInto_arrayILorg_joda_time_ReadablePeriod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_MergePeriodInto_arrayILorg_joda_time_ReadablePeriod_);
			return cb_mergePeriodInto_arrayILorg_joda_time_ReadablePeriod_;
		}

		static IntPtr n_MergePeriodInto_arrayILorg_joda_time_ReadablePeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p0 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.Joda.Time.IReadablePeriod p1 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The managed result becomes a new Java array; the copy-back into native_p0 happens
			// after this, so Java sees both the returned array and any changes to its argument.
			IntPtr __ret = JNIEnv.NewArray (__this.MergePeriodInto (p0, p1));
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for setField, taking a DurationFieldType and an int.
		/// </summary>
		static Delegate cb_setField_Lorg_joda_time_DurationFieldType_I;
#pragma warning disable 0169
		static Delegate GetSetField_Lorg_joda_time_DurationFieldType_IHandler ()
		{
			if (cb_setField_Lorg_joda_time_DurationFieldType_I == null)
				cb_setField_Lorg_joda_time_DurationFieldType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_SetField_Lorg_joda_time_DurationFieldType_I);
			return cb_setField_Lorg_joda_time_DurationFieldType_I;
		}

		static void n_SetField_Lorg_joda_time_DurationFieldType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.DurationFieldType p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DurationFieldType> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetField (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for setFieldInto, whose int array argument is copied in
		/// before the override runs and copied back after it.
		/// </summary>
		static Delegate cb_setFieldInto_arrayILorg_joda_time_DurationFieldType_I;
#pragma warning disable 0169
		static Delegate GetSetFieldInto_arrayILorg_joda_time_DurationFieldType_IHandler ()
		{
			if (cb_setFieldInto_arrayILorg_joda_time_DurationFieldType_I == null)
				cb_setFieldInto_arrayILorg_joda_time_DurationFieldType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_SetFieldInto_arrayILorg_joda_time_DurationFieldType_I);
			return cb_setFieldInto_arrayILorg_joda_time_DurationFieldType_I;
		}

		static void n_SetFieldInto_arrayILorg_joda_time_DurationFieldType_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			int[] p0 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			global::Org.Joda.Time.DurationFieldType p1 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DurationFieldType> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The override may change p0 in place; the copy-back below is what makes those changes
			// visible to the Java caller.
			__this.SetFieldInto (p0, p1, p2);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for the eight-int overload of setPeriod; the ReadablePeriod
		/// overload has its own field, because each JNI signature needs a separate native method.
		/// </summary>
		static Delegate cb_setPeriod_IIIIIIII;
#pragma warning disable 0169
		static Delegate GetSetPeriod_IIIIIIIIHandler ()
		{
			if (cb_setPeriod_IIIIIIII == null)
				cb_setPeriod_IIIIIIII = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPIIIIIIII_V) n_SetPeriod_IIIIIIII);
			return cb_setPeriod_IIIIIIII;
		}

		/// <summary>
		/// Passes the eight ints straight through to the managed SetPeriod in the same order, with
		/// no conversion.
		/// </summary>
		static void n_SetPeriod_IIIIIIII (IntPtr jnienv, IntPtr native__this, int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetPeriod (p0, p1, p2, p3, p4, p5, p6, p7);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for the ReadablePeriod overload of setPeriod.
		/// </summary>
		static Delegate cb_setPeriod_Lorg_joda_time_ReadablePeriod_;
#pragma warning disable 0169
		static Delegate GetSetPeriod_Lorg_joda_time_ReadablePeriod_Handler ()
		{
			if (cb_setPeriod_Lorg_joda_time_ReadablePeriod_ == null)
				cb_setPeriod_Lorg_joda_time_ReadablePeriod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPeriod_Lorg_joda_time_ReadablePeriod_);
			return cb_setPeriod_Lorg_joda_time_ReadablePeriod_;
		}

		static void n_SetPeriod_Lorg_joda_time_ReadablePeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.IReadablePeriod p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetPeriod (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for setValue, taking two ints.
		/// </summary>
		static Delegate cb_setValue_II;
#pragma warning disable 0169
		static Delegate GetSetValue_IIHandler ()
		{
			if (cb_setValue_II == null)
				cb_setValue_II = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPII_V) n_SetValue_II);
			return cb_setValue_II;
		}

		static void n_SetValue_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetValue (p0, p1);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for setValues, taking one Java int array.
		/// </summary>
		static Delegate cb_setValues_arrayI;
#pragma warning disable 0169
		static Delegate GetSetValues_arrayIHandler ()
		{
			if (cb_setValues_arrayI == null)
				cb_setValues_arrayI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetValues_arrayI);
			return cb_setValues_arrayI;
		}

		static void n_SetValues_arrayI (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java array into managed memory; after SetValues returns, any changes to
			// it are written back to the Java array.
			int[] p0 = (int[]) global::Android.Runtime.JNIEnv.GetArray (native_p0, JniHandleOwnership.DoNotTransfer, typeof (int));
			__this.SetValues (p0);
			if (p0 != null)
				global::Android.Runtime.JNIEnv.CopyArray (p0, native_p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Caches the callback delegate for getPeriodType, which backs the PeriodType property
		/// getter.
		/// </summary>
		static Delegate cb_getPeriodType;
#pragma warning disable 0169
		static Delegate GetGetPeriodTypeHandler ()
		{
			if (cb_getPeriodType == null)
				cb_getPeriodType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPeriodType);
			return cb_getPeriodType;
		}

		static IntPtr n_GetPeriodType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Base.BasePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Base.BasePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reads the PeriodType property, so a managed override of the property is what Java
			// gets back, returned as a local reference.
			return JNIEnv.ToLocalJniHandle (__this.PeriodType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Overrides the inherited PeriodType property; the Register on the getter links it to
		/// getPeriodType and its callback handler.
		/// </summary>
		public override unsafe global::Org.Joda.Time.PeriodType PeriodType {
			// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='getPeriodType' and count(parameter)=0]"
			[Register ("getPeriodType", "()Lorg/joda/time/PeriodType;", "GetGetPeriodTypeHandler")]
			get {
				const string __id = "getPeriodType.()Lorg/joda/time/PeriodType;";
				
			// Passes null as the argument block because getPeriodType takes no parameters.
			JniObjectReference __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the wrapper take over the local reference returned by
				// Java, so it is released along with the wrapper and not left to the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.PeriodType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='addField' and count(parameter)=2 and parameter[1][@type='org.joda.time.DurationFieldType'] and parameter[2][@type='int']]"
		[Register ("addField", "(Lorg/joda/time/DurationFieldType;I)V", "GetAddField_Lorg_joda_time_DurationFieldType_IHandler")]
		protected virtual unsafe void AddField (global::Org.Joda.Time.DurationFieldType p0, int p1)
		{
			// The method id is the Java name followed by its JNI signature, and _members resolves
			// it on the Java class.
			const string __id = "addField.(Lorg/joda/time/DurationFieldType;I)V";
			// The try/finally only keeps p0 alive through the call; an exception thrown by Java
			// still propagates to the caller.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null DurationFieldType is sent as a zero handle; the int goes in slot 1 in
				// signature order.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='addFieldInto' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='org.joda.time.DurationFieldType'] and parameter[3][@type='int']]"
		[Register ("addFieldInto", "([ILorg/joda/time/DurationFieldType;I)V", "GetAddFieldInto_arrayILorg_joda_time_DurationFieldType_IHandler")]
		protected virtual unsafe void AddFieldInto (int[] p0, global::Org.Joda.Time.DurationFieldType p1, int p2)
		{
			const string __id = "addFieldInto.([ILorg/joda/time/DurationFieldType;I)V";
			// Marshals p0 as a new Java int array so the Java method can write into it; the
			// managed array is updated only in the finally block.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release are skipped when p0 is null; otherwise the Java array's
				// contents replace p0's, then its local reference is freed.
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='addPeriod' and count(parameter)=1 and parameter[1][@type='org.joda.time.ReadablePeriod']]"
		[Register ("addPeriod", "(Lorg/joda/time/ReadablePeriod;)V", "GetAddPeriod_Lorg_joda_time_ReadablePeriod_Handler")]
		protected virtual unsafe void AddPeriod (global::Org.Joda.Time.IReadablePeriod p0)
		{
			const string __id = "addPeriod.(Lorg/joda/time/ReadablePeriod;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A non-null argument must derive from Java.Lang.Object, or this cast throws
				// InvalidCastException before any JNI call is made; the same holds for every
				// IReadablePeriod argument here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='addPeriodInto' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='org.joda.time.ReadablePeriod']]"
		[Register ("addPeriodInto", "([ILorg/joda/time/ReadablePeriod;)[I", "GetAddPeriodInto_arrayILorg_joda_time_ReadablePeriod_Handler")]
		protected virtual unsafe int[] AddPeriodInto (int[] p0, global::Org.Joda.Time.IReadablePeriod p1)
		{
			// Calls addPeriodInto, which both returns an int array and may change p0 in place.
			const string __id = "addPeriodInto.([ILorg/joda/time/ReadablePeriod;)[I";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java array into a new managed int[], taking ownership of
				// its local reference. Returning from inside the try still runs the finally, so p0
				// is already updated when the caller gets the result.
				return (int[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='checkPeriodType' and count(parameter)=1 and parameter[1][@type='org.joda.time.PeriodType']]"
		[Register ("checkPeriodType", "(Lorg/joda/time/PeriodType;)Lorg/joda/time/PeriodType;", "GetCheckPeriodType_Lorg_joda_time_PeriodType_Handler")]
		protected virtual unsafe global::Org.Joda.Time.PeriodType CheckPeriodType (global::Org.Joda.Time.PeriodType p0)
		{
			// Passes a PeriodType to the Java checkPeriodType and wraps whatever PeriodType it
			// returns.
			const string __id = "checkPeriodType.(Lorg/joda/time/PeriodType;)Lorg/joda/time/PeriodType;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.PeriodType> (__result.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='getValue' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("getValue", "(I)I", "GetGetValue_IHandler")]
		public override unsafe int GetValue (int p0)
		{
			// Public override of the inherited GetValue. With only an int argument and an int
			// result, no try/finally or KeepAlive is needed.
			const string __id = "getValue.(I)I";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			// The index goes over unchanged, and the Java int result is returned directly with no
			// wrapping.
			return _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='mergePeriod' and count(parameter)=1 and parameter[1][@type='org.joda.time.ReadablePeriod']]"
		[Register ("mergePeriod", "(Lorg/joda/time/ReadablePeriod;)V", "GetMergePeriod_Lorg_joda_time_ReadablePeriod_Handler")]
		protected virtual unsafe void MergePeriod (global::Org.Joda.Time.IReadablePeriod p0)
		{
			// Calls the Java mergePeriod with one ReadablePeriod, which is cast to
			// Java.Lang.Object for its handle.
			const string __id = "mergePeriod.(Lorg/joda/time/ReadablePeriod;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='mergePeriodInto' and count(parameter)=2 and parameter[1][@type='int[]'] and parameter[2][@type='org.joda.time.ReadablePeriod']]"
		[Register ("mergePeriodInto", "([ILorg/joda/time/ReadablePeriod;)[I", "GetMergePeriodInto_arrayILorg_joda_time_ReadablePeriod_Handler")]
		protected virtual unsafe int[] MergePeriodInto (int[] p0, global::Org.Joda.Time.IReadablePeriod p1)
		{
			// Same marshalling as AddPeriodInto: copy p0 in, call the method, wrap the returned
			// array, then copy p0 back and delete its reference.
			const string __id = "mergePeriodInto.([ILorg/joda/time/ReadablePeriod;)[I";
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __result = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (int[]) JNIEnv.GetArray (__result.Handle, JniHandleOwnership.TransferLocalRef, typeof (int));
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='setField' and count(parameter)=2 and parameter[1][@type='org.joda.time.DurationFieldType'] and parameter[2][@type='int']]"
		[Register ("setField", "(Lorg/joda/time/DurationFieldType;I)V", "GetSetField_Lorg_joda_time_DurationFieldType_IHandler")]
		protected virtual unsafe void SetField (global::Org.Joda.Time.DurationFieldType p0, int p1)
		{
			// Calls the Java setField with a DurationFieldType handle and an int; only the
			// reference argument needs GC.KeepAlive.
			const string __id = "setField.(Lorg/joda/time/DurationFieldType;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='setFieldInto' and count(parameter)=3 and parameter[1][@type='int[]'] and parameter[2][@type='org.joda.time.DurationFieldType'] and parameter[3][@type='int']]"
		[Register ("setFieldInto", "([ILorg/joda/time/DurationFieldType;I)V", "GetSetFieldInto_arrayILorg_joda_time_DurationFieldType_IHandler")]
		protected virtual unsafe void SetFieldInto (int[] p0, global::Org.Joda.Time.DurationFieldType p1, int p2)
		{
			const string __id = "setFieldInto.([ILorg/joda/time/DurationFieldType;I)V";
			// The Java copy of p0 exists only for this call; the finally writes its contents back
			// into p0 and frees it.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='setPeriod' and count(parameter)=8 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int'] and parameter[5][@type='int'] and parameter[6][@type='int'] and parameter[7][@type='int'] and parameter[8][@type='int']]"
		[Register ("setPeriod", "(IIIIIIII)V", "GetSetPeriod_IIIIIIIIHandler")]
		protected virtual unsafe void SetPeriod (int p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7)
		{
			// Eight int arguments map to the (IIIIIIII)V signature in the same order; no reference
			// is involved, so there is no try/finally.
			const string __id = "setPeriod.(IIIIIIII)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [8];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			__args [2] = new JniArgumentValue (p2);
			__args [3] = new JniArgumentValue (p3);
			__args [4] = new JniArgumentValue (p4);
			__args [5] = new JniArgumentValue (p5);
			__args [6] = new JniArgumentValue (p6);
			__args [7] = new JniArgumentValue (p7);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='setPeriod' and count(parameter)=1 and parameter[1][@type='org.joda.time.ReadablePeriod']]"
		[Register ("setPeriod", "(Lorg/joda/time/ReadablePeriod;)V", "GetSetPeriod_Lorg_joda_time_ReadablePeriod_Handler")]
		protected virtual unsafe void SetPeriod (global::Org.Joda.Time.IReadablePeriod p0)
		{
			// The ReadablePeriod overload of setPeriod; the method id keeps it apart from the
			// eight-int overload with the same Java name.
			const string __id = "setPeriod.(Lorg/joda/time/ReadablePeriod;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='setValue' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
		[Register ("setValue", "(II)V", "GetSetValue_IIHandler")]
		protected virtual unsafe void SetValue (int p0, int p1)
		{
			// Calls setValue with two ints, passed unchanged in order.
			const string __id = "setValue.(II)V";
			
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (p0);
			__args [1] = new JniArgumentValue (p1);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.base']/class[@name='BasePeriod']/method[@name='setValues' and count(parameter)=1 and parameter[1][@type='int[]']]"
		[Register ("setValues", "([I)V", "GetSetValues_arrayIHandler")]
		protected virtual unsafe void SetValues (int[] p0)
		{
			const string __id = "setValues.([I)V";
			// Copies p0 into a new Java int array; after the call, setValues's writes to it come
			// back into p0, and the reference is deleted.
			IntPtr native_p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (native_p0, p0);
					JNIEnv.DeleteLocalRef (native_p0);
				}
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the shared JNI member table for org/joda/time/base/BasePeriod. Each constructor,
		/// property and method looks up its Java member here, and class_ref, ThresholdClass and
		/// JniPeerMembers all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/base/BasePeriod", typeof (global::Org.Joda.Time.Base.BasePeriod));
	}
}
