/*
 * Lets managed code use a Java object that implements org.joda.time.ReadablePeriod through the
 * IReadablePeriod interface. The constructor checks that the handle is an instance of that Java
 * type and keeps a global reference to the object's own runtime class. Each interface member looks
 * up its JNI method ID on that class the first time it is used, calls the Java method on the
 * wrapped handle, and turns any returned reference into a managed peer. The static n_ methods work
 * in the other direction: they find the managed IReadablePeriod behind a Java reference, forward
 * the call, and turn the result back into a JNI value. Dispose releases the class reference before
 * the base object is disposed.
 */
using System;
using Android.Runtime;
using Java.Interop;

#pragma warning disable 1591

namespace Org.Joda.Time {
	/// <summary>
	/// The attribute binds this class to the Java interface name. The class_ref field below instead
	/// holds the concrete class of each wrapped object.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("org/joda/time/ReadablePeriod", DoNotGenerateAcw=true)]
	internal class IReadablePeriodInvoker : global::Java.Lang.Object, global::Org.Joda.Time.IReadablePeriod {

		/// <summary>
		/// Global reference to the wrapped object's concrete Java class. It is created in the
		/// constructor, used for every GetMethodID lookup, reported as ThresholdClass, and deleted
		/// in Dispose.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The new modifier hides the inherited static GetObject, so the returned peer is typed as
		/// the interface. The transfer argument decides whether the caller's reference is taken
		/// over or left alone.
		/// </summary>
		public static new global::Org.Joda.Time.IReadablePeriod? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (handle, transfer);
		}

		/// <summary>
		/// This runs inside the base constructor call, before any peer exists. A handle whose Java
		/// object does not implement ReadablePeriod therefore fails with an InvalidCastException
		/// that names the object's actual Java class.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.joda.time.ReadablePeriod"));
			return handle;
		}

		/// <summary>
		/// Zeroing class_ref after deleting it means a second Dispose skips the delete instead of
		/// freeing the same global reference twice.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IReadablePeriodInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference, which stops being valid when the current
			// JNI frame ends. It is promoted to a global reference so it can be reused across
			// calls, and the local one is then released.
			IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate cached after the first request, so the native wrapper is built only once for
		/// all instances.
		/// </summary>
		static Delegate? cb_getPeriodType;

#pragma warning disable 0169
		/// <summary>
		/// Wraps n_GetPeriodType as a _JniMarshal_PP_L delegate, which takes the JNI environment
		/// and the object pointer and returns a reference.
		/// </summary>
		static Delegate GetGetPeriodTypeHandler ()
		{
			if (cb_getPeriodType == null)
				cb_getPeriodType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPeriodType);
			return cb_getPeriodType;
		}

		/// <summary>
		/// The object is looked up with DoNotTransfer because the reference belongs to the Java
		/// caller. The resulting PeriodType goes back to Java as a new local handle.
		/// </summary>
		static IntPtr n_GetPeriodType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.IReadablePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.PeriodType);
		}

#pragma warning restore 0169

		/// <summary>
		/// Cached per instance and zero until first use. Because it is resolved against the
		/// concrete class in class_ref, the lookup finds the implementing method.
		/// </summary>
		IntPtr id_getPeriodType;
		public unsafe global::Org.Joda.Time.PeriodType? PeriodType {
			get {
				if (id_getPeriodType == IntPtr.Zero)
					id_getPeriodType = JNIEnv.GetMethodID (class_ref, "getPeriodType", "()Lorg/joda/time/PeriodType;");
				// TransferLocalRef hands the local reference returned by the call over to the
				// managed wrapper, which then owns and releases it.
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.PeriodType> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getPeriodType), JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_equals_Ljava_lang_Object_;

#pragma warning disable 0169
		static Delegate GetEquals_Ljava_lang_Object_Handler ()
		{
			if (cb_equals_Ljava_lang_Object_ == null)
				cb_equals_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_Equals_Ljava_lang_Object_);
			return cb_equals_Ljava_lang_Object_;
		}

		/// <summary>
		/// Both the receiver and the argument are resolved without taking ownership, since the
		/// references belong to the Java caller.
		/// </summary>
		static bool n_Equals_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.IReadablePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Object? p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Equals (p0);
		}

#pragma warning restore 0169

		IntPtr id_equals_Ljava_lang_Object_;
		public unsafe bool Equals (global::Java.Lang.Object? p0)
		{
			if (id_equals_Ljava_lang_Object_ == IntPtr.Zero)
				id_equals_Ljava_lang_Object_ = JNIEnv.GetMethodID (class_ref, "equals", "(Ljava/lang/Object;)Z");
			// A single-slot argument array on the stack. It lives only for this call, and no heap
			// allocation is needed.
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __result = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_equals_Ljava_lang_Object_, __args);
			return __result;
		}

		static Delegate? cb_get_Lorg_joda_time_DurationFieldType_;

#pragma warning disable 0169
		static Delegate GetGet_Lorg_joda_time_DurationFieldType_Handler ()
		{
			if (cb_get_Lorg_joda_time_DurationFieldType_ == null)
				cb_get_Lorg_joda_time_DurationFieldType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_Get_Lorg_joda_time_DurationFieldType_);
			return cb_get_Lorg_joda_time_DurationFieldType_;
		}

		/// <summary>
		/// Same forwarding pattern, with an int result that is returned directly to Java.
		/// </summary>
		static int n_Get_Lorg_joda_time_DurationFieldType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.IReadablePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Joda.Time.DurationFieldType? p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DurationFieldType> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.Get (p0);
		}

#pragma warning restore 0169

		IntPtr id_get_Lorg_joda_time_DurationFieldType_;
		/// <summary>
		/// The DurationFieldType argument is passed as a reference inside a JValue, and the int
		/// result is returned unchanged.
		/// </summary>
		public unsafe int Get (global::Org.Joda.Time.DurationFieldType? p0)
		{
			if (id_get_Lorg_joda_time_DurationFieldType_ == IntPtr.Zero)
				id_get_Lorg_joda_time_DurationFieldType_ = JNIEnv.GetMethodID (class_ref, "get", "(Lorg/joda/time/DurationFieldType;)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __result = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_get_Lorg_joda_time_DurationFieldType_, __args);
			return __result;
		}

		static Delegate? cb_getFieldType_I;

#pragma warning disable 0169
		static Delegate GetGetFieldType_IHandler ()
		{
			if (cb_getFieldType_I == null)
				cb_getFieldType_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_L) n_GetFieldType_I);
			return cb_getFieldType_I;
		}

		/// <summary>
		/// The int index arrives as a plain JNI int. The returned DurationFieldType is turned into
		/// a new local handle for Java.
		/// </summary>
		static IntPtr n_GetFieldType_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.IReadablePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.GetFieldType (p0));
		}

#pragma warning restore 0169

		IntPtr id_getFieldType_I;
		/// <summary>
		/// The index is passed through unchecked. Any range rule is left to the Java
		/// implementation.
		/// </summary>
		public unsafe global::Org.Joda.Time.DurationFieldType? GetFieldType (int p0)
		{
			if (id_getFieldType_I == IntPtr.Zero)
				id_getFieldType_I = JNIEnv.GetMethodID (class_ref, "getFieldType", "(I)Lorg/joda/time/DurationFieldType;");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DurationFieldType> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_getFieldType_I, __args), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_getValue_I;

#pragma warning disable 0169
		static Delegate GetGetValue_IHandler ()
		{
			if (cb_getValue_I == null)
				cb_getValue_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_I) n_GetValue_I);
			return cb_getValue_I;
		}

		/// <summary>
		/// Both the argument and the result are primitive ints, so nothing needs conversion beyond
		/// looking up the managed object.
		/// </summary>
		static int n_GetValue_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::Org.Joda.Time.IReadablePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetValue (p0);
		}

#pragma warning restore 0169

		IntPtr id_getValue_I;
		/// <summary>
		/// Int in and int out, with the method ID resolved once and cached in id_getValue_I.
		/// </summary>
		public unsafe int GetValue (int p0)
		{
			if (id_getValue_I == IntPtr.Zero)
				id_getValue_I = JNIEnv.GetMethodID (class_ref, "getValue", "(I)I");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			int __result = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_getValue_I, __args);
			return __result;
		}

		static Delegate? cb_hashCode;

#pragma warning disable 0169
		static Delegate GetGetHashCodeHandler ()
		{
			if (cb_hashCode == null)
				cb_hashCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHashCode);
			return cb_hashCode;
		}

		/// <summary>
		/// Forwards to the managed object's GetHashCode and returns the int to Java.
		/// </summary>
		static int n_GetHashCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.IReadablePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.GetHashCode ();
		}

#pragma warning restore 0169

		IntPtr id_hashCode;
		/// <summary>
		/// Declared without override, so it implements the interface member and hides the inherited
		/// GetHashCode. A call through a base-class reference reaches the inherited version instead
		/// of this Java hashCode call.
		/// </summary>
		public unsafe int GetHashCode ()
		{
			if (id_hashCode == IntPtr.Zero)
				id_hashCode = JNIEnv.GetMethodID (class_ref, "hashCode", "()I");
			int __result = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_hashCode);
			return __result;
		}

		static Delegate? cb_isSupported_Lorg_joda_time_DurationFieldType_;

#pragma warning disable 0169
		static Delegate GetIsSupported_Lorg_joda_time_DurationFieldType_Handler ()
		{
			if (cb_isSupported_Lorg_joda_time_DurationFieldType_ == null)
				cb_isSupported_Lorg_joda_time_DurationFieldType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsSupported_Lorg_joda_time_DurationFieldType_);
			return cb_isSupported_Lorg_joda_time_DurationFieldType_;
		}

		/// <summary>
		/// Forwards isSupported. Both references are borrowed, and the bool goes back as a JNI
		/// boolean.
		/// </summary>
		static bool n_IsSupported_Lorg_joda_time_DurationFieldType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.IReadablePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Org.Joda.Time.DurationFieldType? p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.DurationFieldType> (native_p0, JniHandleOwnership.DoNotTransfer);
			return __this.IsSupported (p0);
		}

#pragma warning restore 0169

		IntPtr id_isSupported_Lorg_joda_time_DurationFieldType_;
		/// <summary>
		/// Calls the Java isSupported with the field type as its single reference argument.
		/// </summary>
		public unsafe bool IsSupported (global::Org.Joda.Time.DurationFieldType? p0)
		{
			if (id_isSupported_Lorg_joda_time_DurationFieldType_ == IntPtr.Zero)
				id_isSupported_Lorg_joda_time_DurationFieldType_ = JNIEnv.GetMethodID (class_ref, "isSupported", "(Lorg/joda/time/DurationFieldType;)Z");
			JValue* __args = stackalloc JValue [1];
			__args [0] = new JValue (p0);
			bool __result = JNIEnv.CallBooleanMethod (((global::Java.Lang.Object) this).Handle, id_isSupported_Lorg_joda_time_DurationFieldType_, __args);
			return __result;
		}

		static Delegate? cb_size;

#pragma warning disable 0169
		static Delegate GetSizeHandler ()
		{
			if (cb_size == null)
				cb_size = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_Size);
			return cb_size;
		}

		/// <summary>
		/// Forwards size to the managed object and returns the int count.
		/// </summary>
		static int n_Size (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.IReadablePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Size ();
		}

#pragma warning restore 0169

		IntPtr id_size;
		/// <summary>
		/// No arguments, so the call needs no argument array.
		/// </summary>
		public unsafe int Size ()
		{
			if (id_size == IntPtr.Zero)
				id_size = JNIEnv.GetMethodID (class_ref, "size", "()I");
			int __result = JNIEnv.CallIntMethod (((global::Java.Lang.Object) this).Handle, id_size);
			return __result;
		}

		static Delegate? cb_toMutablePeriod;

#pragma warning disable 0169
		static Delegate GetToMutablePeriodHandler ()
		{
			if (cb_toMutablePeriod == null)
				cb_toMutablePeriod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToMutablePeriod);
			return cb_toMutablePeriod;
		}

		/// <summary>
		/// The MutablePeriod result is converted to a local JNI handle that the Java caller
		/// receives.
		/// </summary>
		static IntPtr n_ToMutablePeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.IReadablePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToMutablePeriod ());
		}

#pragma warning restore 0169

		IntPtr id_toMutablePeriod;
		/// <summary>
		/// Wraps the returned MutablePeriod reference, with the wrapper taking over the local
		/// reference.
		/// </summary>
		public unsafe global::Org.Joda.Time.MutablePeriod? ToMutablePeriod ()
		{
			if (id_toMutablePeriod == IntPtr.Zero)
				id_toMutablePeriod = JNIEnv.GetMethodID (class_ref, "toMutablePeriod", "()Lorg/joda/time/MutablePeriod;");
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutablePeriod> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toMutablePeriod), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_toPeriod;

#pragma warning disable 0169
		static Delegate GetToPeriodHandler ()
		{
			if (cb_toPeriod == null)
				cb_toPeriod = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToPeriod);
			return cb_toPeriod;
		}

		/// <summary>
		/// Same as n_ToMutablePeriod, but for toPeriod.
		/// </summary>
		static IntPtr n_ToPeriod (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.IReadablePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ToPeriod ());
		}

#pragma warning restore 0169

		IntPtr id_toPeriod;
		/// <summary>
		/// The result is wrapped as a managed Period, and its local reference is transferred to the
		/// wrapper.
		/// </summary>
		public unsafe global::Org.Joda.Time.Period? ToPeriod ()
		{
			if (id_toPeriod == IntPtr.Zero)
				id_toPeriod = JNIEnv.GetMethodID (class_ref, "toPeriod", "()Lorg/joda/time/Period;");
			return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Period> (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toPeriod), JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_toString;

#pragma warning disable 0169
		static Delegate GetToStringHandler ()
		{
			if (cb_toString == null)
				cb_toString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ToString);
			return cb_toString;
		}

		/// <summary>
		/// The managed result is a .NET string, so it goes back through NewString instead of
		/// ToLocalJniHandle.
		/// </summary>
		static IntPtr n_ToString (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.IReadablePeriod __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ToString ());
		}

#pragma warning restore 0169

		IntPtr id_toString;
		/// <summary>
		/// Hides the inherited ToString in the same way GetHashCode does. GetString copies the Java
		/// string into a .NET string and releases the local reference.
		/// </summary>
		public unsafe string? ToString ()
		{
			if (id_toString == IntPtr.Zero)
				id_toString = JNIEnv.GetMethodID (class_ref, "toString", "()Ljava/lang/String;");
			return JNIEnv.GetString (JNIEnv.CallObjectMethod (((global::Java.Lang.Object) this).Handle, id_toString), JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Shared by all instances. It describes the Java interface type, whose class reference is
		/// used only by Validate.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/ReadablePeriod", typeof (IReadablePeriodInvoker));

		/// <summary>
		/// The interface class itself, which differs from the per-instance class_ref that holds the
		/// concrete class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the concrete class of the wrapped object instead of the interface class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed type registered in _members, which is this invoker class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
#pragma warning restore 1591
