/*
 * Lets managed code call a Java PeriodPrinter object through JNI, and lets Java call back into a
 * managed IPeriodPrinter implementation. Construction checks the handle against the PeriodPrinter
 * interface, then keeps a global reference to the object's actual runtime class. Each outbound
 * method looks up its JNI method ID against that class on first use, caches it per instance, packs
 * arguments into a stack-allocated JValue array and calls through JNIEnv. Each inbound n_ callback
 * wraps the raw handles as managed objects and forwards to the managed method of the same name.
 * Its delegate is created lazily by its matching Get…Handler method and then reused.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time.Format {
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.joda.time.format']/interface[@name='PeriodPrinter']"
	[Register ("org/joda/time/format/PeriodPrinter", DoNotGenerateAcw=true)]
	internal class IPeriodPrinterInvoker : global::Java.Lang.Object, IPeriodPrinter {

		/// <summary>
		/// Binds this invoker to the Java type name "org/joda/time/format/PeriodPrinter"; both the
		/// interface class handle and the managed peer type below are read from this one object.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/format/PeriodPrinter", typeof (IPeriodPrinterInvoker));

		/// <summary>
		/// Class handle of the PeriodPrinter interface itself, which Validate uses for its instance
		/// check; it is not the object's concrete class held in class_ref.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Returns the concrete runtime class captured in the constructor rather than the
			// interface class, so lookups based on this threshold see the object's real type.
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global reference to the wrapped object's runtime class; created in the constructor,
		/// released in Dispose, and used for every GetMethodID lookup in this class.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// The transfer value says whether ownership of the JNI reference in handle passes to the
		/// returned wrapper or stays with the caller.
		/// </summary>
		public static IPeriodPrinter GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IPeriodPrinter> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor argument, so a handle that is not a PeriodPrinter
			// is rejected before any wrapper exists; the message names the handle's actual Java
			// class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "org.joda.time.format.PeriodPrinter"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only when one is held, then zeroes the field so a
			// second Dispose call does not delete it again; the base object is disposed last.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IPeriodPrinterInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass yields a local reference that is only valid in the current JNI frame;
			// promoting it to a global reference lets class_ref outlive this call, and the local
			// one is then freed at once.
			var __c = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (__c);
			JNIEnv.DeleteLocalRef (__c);
		}

		static Delegate cb_calculatePrintedLength_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_;
#pragma warning disable 0169
		/// <summary>
		/// Creates the wrapped delegate on the first request and returns the same cached instance
		/// on every later request.
		/// </summary>
		static Delegate GetCalculatePrintedLength_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_Handler ()
		{
			if (cb_calculatePrintedLength_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ == null)
				cb_calculatePrintedLength_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_I) n_CalculatePrintedLength_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_);
			return cb_calculatePrintedLength_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_;
		}

		/// <summary>
		/// Entry point when Java calls calculatePrintedLength on a managed implementation.
		/// DoNotTransfer makes the wrappers borrow the caller's references rather than take
		/// ownership, and the int result goes straight back to Java.
		/// </summary>
		static int n_CalculatePrintedLength_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Joda.Time.Format.IPeriodPrinter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.IPeriodPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.IReadablePeriod p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale p1 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p1, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CalculatePrintedLength (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// Method ID cache for this instance; zero means it has not been looked up yet against
		/// class_ref.
		/// </summary>
		IntPtr id_calculatePrintedLength_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_;
		public unsafe int CalculatePrintedLength (global::Org.Joda.Time.IReadablePeriod p0, global::Java.Util.Locale p1)
		{
			if (id_calculatePrintedLength_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ == IntPtr.Zero)
				id_calculatePrintedLength_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "calculatePrintedLength", "(Lorg/joda/time/ReadablePeriod;Ljava/util/Locale;)I");
			// Two slots, one for each argument in signature order; a null argument becomes a zero
			// handle, which Java receives as null.
			JValue* __args = stackalloc JValue [2];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			// Invokes the method on this object's own handle and returns the Java int unchanged.
			var __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_calculatePrintedLength_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_, __args);
			return __ret;
		}

		static Delegate cb_countFieldsToPrint_Lorg_joda_time_ReadablePeriod_ILjava_util_Locale_;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached delegate creation as the other handlers, here for countFieldsToPrint.
		/// </summary>
		static Delegate GetCountFieldsToPrint_Lorg_joda_time_ReadablePeriod_ILjava_util_Locale_Handler ()
		{
			if (cb_countFieldsToPrint_Lorg_joda_time_ReadablePeriod_ILjava_util_Locale_ == null)
				cb_countFieldsToPrint_Lorg_joda_time_ReadablePeriod_ILjava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLIL_I) n_CountFieldsToPrint_Lorg_joda_time_ReadablePeriod_ILjava_util_Locale_);
			return cb_countFieldsToPrint_Lorg_joda_time_ReadablePeriod_ILjava_util_Locale_;
		}

		/// <summary>
		/// The middle int arrives as a plain value and is passed on as is; only the period and
		/// locale need wrapping from handles.
		/// </summary>
		static int n_CountFieldsToPrint_Lorg_joda_time_ReadablePeriod_ILjava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, IntPtr native_p2)
		{
			global::Org.Joda.Time.Format.IPeriodPrinter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.IPeriodPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.IReadablePeriod p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p2, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.CountFieldsToPrint (p0, p1, p2);
			return __ret;
		}
#pragma warning restore 0169

		IntPtr id_countFieldsToPrint_Lorg_joda_time_ReadablePeriod_ILjava_util_Locale_;
		public unsafe int CountFieldsToPrint (global::Org.Joda.Time.IReadablePeriod p0, int p1, global::Java.Util.Locale p2)
		{
			if (id_countFieldsToPrint_Lorg_joda_time_ReadablePeriod_ILjava_util_Locale_ == IntPtr.Zero)
				id_countFieldsToPrint_Lorg_joda_time_ReadablePeriod_ILjava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "countFieldsToPrint", "(Lorg/joda/time/ReadablePeriod;ILjava/util/Locale;)I");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// A JValue built from an int carries the primitive itself, not an object handle.
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Called on this object's own handle; the int Java returns is passed back unchanged.
			var __ret = JNIEnv.CallIntMethod  (((global::Java.Lang.Object) this).Handle, id_countFieldsToPrint_Lorg_joda_time_ReadablePeriod_ILjava_util_Locale_, __args);
			return __ret;
		}

		static Delegate cb_printTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback delegate for the Writer overload of printTo.
		/// </summary>
		static Delegate GetPrintTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_Handler ()
		{
			if (cb_printTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ == null)
				cb_printTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PrintTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_);
			return cb_printTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_;
		}

		/// <summary>
		/// The Java method returns nothing, so this callback only forwards the writer, period and
		/// locale to the managed PrintTo.
		/// </summary>
		static void n_PrintTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Joda.Time.Format.IPeriodPrinter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.IPeriodPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.IO.Writer p0 = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.IReadablePeriod p1 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintTo (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_printTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_;
		public unsafe void PrintTo (global::Java.IO.Writer p0, global::Org.Joda.Time.IReadablePeriod p1, global::Java.Util.Locale p2)
		{
			// The Writer and StringBuffer overloads share the Java name printTo; only this
			// signature string, with its first parameter type, picks the right method, and each
			// overload keeps its own cached ID.
			if (id_printTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ == IntPtr.Zero)
				id_printTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "printTo", "(Ljava/io/Writer;Lorg/joda/time/ReadablePeriod;Ljava/util/Locale;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// A void Java method needs CallVoidMethod; nothing is returned to the caller.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_, __args);
		}

		static Delegate cb_printTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_;
#pragma warning disable 0169
		/// <summary>
		/// Lazily builds the callback delegate for the StringBuffer overload of printTo.
		/// </summary>
		static Delegate GetPrintTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_Handler ()
		{
			if (cb_printTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ == null)
				cb_printTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_PrintTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_);
			return cb_printTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_;
		}

		/// <summary>
		/// C# overload resolution on the StringBuffer type of p0 sends this callback to the
		/// StringBuffer PrintTo, not the Writer one.
		/// </summary>
		static void n_PrintTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Org.Joda.Time.Format.IPeriodPrinter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.IPeriodPrinter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.StringBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.IReadablePeriod p1 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p1, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale p2 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.PrintTo (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_printTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_;
		public unsafe void PrintTo (global::Java.Lang.StringBuffer p0, global::Org.Joda.Time.IReadablePeriod p1, global::Java.Util.Locale p2)
		{
			// This signature differs from the Writer overload only in its first parameter,
			// java/lang/StringBuffer.
			if (id_printTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ == IntPtr.Zero)
				id_printTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_ = JNIEnv.GetMethodID (class_ref, "printTo", "(Ljava/lang/StringBuffer;Lorg/joda/time/ReadablePeriod;Ljava/util/Locale;)V");
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
			__args [2] = new JValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
			// Calls the StringBuffer overload on this object's handle and discards no result,
			// since the method is void.
			JNIEnv.CallVoidMethod  (((global::Java.Lang.Object) this).Handle, id_printTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Ljava_util_Locale_, __args);
		}

	}
}
