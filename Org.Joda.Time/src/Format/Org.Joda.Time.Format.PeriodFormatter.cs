/*
 * Wraps the Joda-Time PeriodFormatter Java class. From C# you can query it (parser and printer
 * flags, locale, parse type, printer), parse strings into Period or MutablePeriod, and print
 * periods to a string, a Writer or a StringBuffer. You can also get further formatters from
 * WithLocale and WithParseType. Calls run both ways: each public virtual member calls the Java
 * method through the shared _members table, while each static n_* method is the entry point for
 * calls arriving from Java. The third Register argument names a Get*Handler, which builds the
 * delegate for one n_* method on first use and caches it in a static cb_* field.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time.Format
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']"
	[global::Android.Runtime.Register ("org/joda/time/format/PeriodFormatter", DoNotGenerateAcw=true)]
	public class PeriodFormatter : global::Java.Lang.Object {
		
		/// <summary>
		/// One cached callback delegate per overridable Java method. Each is null until its
		/// Get*Handler first runs, then it is reused.
		/// </summary>
		static Delegate cb_isParser;
		static Delegate cb_isPrinter;
		static Delegate cb_getLocale;
		static Delegate cb_getParseType;
		static Delegate cb_getPrinter;
		static Delegate cb_parseMutablePeriod_Ljava_lang_String_;
		static Delegate cb_parsePeriod_Ljava_lang_String_;
		static Delegate cb_print_Lorg_joda_time_ReadablePeriod_;
		static Delegate cb_printTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_;
		static Delegate cb_printTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_;
		static Delegate cb_withLocale_Ljava_util_Locale_;
		static Delegate cb_withParseType_Lorg_joda_time_PeriodType_;

		/// <summary>
		/// JNI lookup shared by all members; method keys take the form name, dot, JNI signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/format/PeriodFormatter", typeof (PeriodFormatter));
		
		/// <summary>
		/// Raw JNI class handle, hiding the inherited member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// wraps. The invoke helpers compare them with the instance to choose how to dispatch.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; GetObject uses it when it needs a wrapper for a handle
		/// it has not seen.
		/// </summary>
		protected PeriodFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetIsParserHandler ()
		{
			// Built on first request and then kept in the static field, so the delegate stays
			// referenced for as long as Java may call through it.
			if (cb_isParser == null)
				cb_isParser = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsParser);
			return cb_isParser;
		}

		static bool n_IsParser (IntPtr jnienv, IntPtr native__this)
		{
			// Java passes a reference it still owns, so DoNotTransfer finds or creates the managed
			// peer without taking that reference over. The call then reaches the managed IsParser,
			// which may be an override.
			global::Org.Joda.Time.Format.PeriodFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsParser;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']/method[@name='isParser' and count(parameter)=0]"
		public virtual unsafe bool IsParser {
			[Register ("isParser", "()Z", "GetIsParserHandler")]
			get {
				// In the signature "()Z", the empty parentheses mean no parameters and Z means a
				// boolean result.
				const string __id = "isParser.()Z";
				try {
					// Uses JNI virtual dispatch unless this is a managed subclass. In that case
					// the wrapped Java class's method is called directly, so an override that
					// calls base does not re-enter itself.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetIsPrinterHandler ()
		{
			if (cb_isPrinter == null)
				cb_isPrinter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPrinter);
			return cb_isPrinter;
		}

		/// <summary>
		/// Callback counterpart of IsPrinter; it borrows the Java reference in the same way as
		/// n_IsParser.
		/// </summary>
		static bool n_IsPrinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Format.PeriodFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.IsPrinter;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']/method[@name='isPrinter' and count(parameter)=0]"
		public virtual unsafe bool IsPrinter {
			[Register ("isPrinter", "()Z", "GetIsPrinterHandler")]
			get {
				const string __id = "isPrinter.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetGetLocaleHandler ()
		{
			if (cb_getLocale == null)
				cb_getLocale = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetLocale);
			return cb_getLocale;
		}

		static IntPtr n_GetLocale (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Format.PeriodFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle gives Java a new local reference to the Locale's Java object,
			// because the managed wrapper keeps its own reference.
			return JNIEnv.ToLocalJniHandle (__this.Locale);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']/method[@name='getLocale' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Locale Locale {
			[Register ("getLocale", "()Ljava/util/Locale;", "GetGetLocaleHandler")]
			get {
				const string __id = "getLocale.()Ljava/util/Locale;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef hands the returned reference to the Locale wrapper, which
					// releases it.
					return global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetParseTypeHandler ()
		{
			if (cb_getParseType == null)
				cb_getParseType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParseType);
			return cb_getParseType;
		}

		static IntPtr n_GetParseType (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Format.PeriodFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The returned PeriodType goes back to Java as a fresh local reference, as in
			// n_GetLocale.
			return JNIEnv.ToLocalJniHandle (__this.ParseType);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']/method[@name='getParseType' and count(parameter)=0]"
		public virtual unsafe global::Org.Joda.Time.PeriodType ParseType {
			[Register ("getParseType", "()Lorg/joda/time/PeriodType;", "GetGetParseTypeHandler")]
			get {
				const string __id = "getParseType.()Lorg/joda/time/PeriodType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// In the signature, "()Lorg/joda/time/PeriodType;" means no parameters and an
					// object result.
					return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.PeriodType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetPrinterHandler ()
		{
			if (cb_getPrinter == null)
				cb_getPrinter = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPrinter);
			return cb_getPrinter;
		}

		static IntPtr n_GetPrinter (IntPtr jnienv, IntPtr native__this)
		{
			global::Org.Joda.Time.Format.PeriodFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed printer is converted to a new local reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.Printer);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']/method[@name='getPrinter' and count(parameter)=0]"
		public virtual unsafe global::Org.Joda.Time.Format.IPeriodPrinter Printer {
			[Register ("getPrinter", "()Lorg/joda/time/format/PeriodPrinter;", "GetGetPrinterHandler")]
			get {
				const string __id = "getPrinter.()Lorg/joda/time/format/PeriodPrinter;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The wrapper is requested through IPeriodPrinter because the Java signature
					// declares the PeriodPrinter interface as the result type.
					return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.IPeriodPrinter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetParseMutablePeriod_Ljava_lang_String_Handler ()
		{
			if (cb_parseMutablePeriod_Ljava_lang_String_ == null)
				cb_parseMutablePeriod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParseMutablePeriod_Ljava_lang_String_);
			return cb_parseMutablePeriod_Ljava_lang_String_;
		}

		static IntPtr n_ParseMutablePeriod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.Format.PeriodFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the borrowed Java string into a managed string without taking its reference.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// The MutablePeriod result crosses back as a new local reference that Java then owns.
			return JNIEnv.ToLocalJniHandle (__this.ParseMutablePeriod (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']/method[@name='parseMutablePeriod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parseMutablePeriod", "(Ljava/lang/String;)Lorg/joda/time/MutablePeriod;", "GetParseMutablePeriod_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Joda.Time.MutablePeriod ParseMutablePeriod (string p0)
		{
			// Creates a Java string as a local reference that no wrapper owns, so it has to be
			// deleted explicitly below.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The stack buffer holds one slot per Java parameter; here that slot is the string
				// handle.
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "parseMutablePeriod.(Ljava/lang/String;)Lorg/joda/time/MutablePeriod;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets the MutablePeriod wrapper take and later release the
				// reference JNI returned.
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.MutablePeriod> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs even if the Java call throws, so the string's local reference is always
				// deleted.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetParsePeriod_Ljava_lang_String_Handler ()
		{
			if (cb_parsePeriod_Ljava_lang_String_ == null)
				cb_parsePeriod_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_ParsePeriod_Ljava_lang_String_);
			return cb_parsePeriod_Ljava_lang_String_;
		}

		static IntPtr n_ParsePeriod_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.Format.PeriodFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same bridge as n_ParseMutablePeriod, but it calls ParsePeriod and returns a Period.
			return JNIEnv.ToLocalJniHandle (__this.ParsePeriod (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']/method[@name='parsePeriod' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("parsePeriod", "(Ljava/lang/String;)Lorg/joda/time/Period;", "GetParsePeriod_Ljava_lang_String_Handler")]
		public virtual unsafe global::Org.Joda.Time.Period ParsePeriod (string p0)
		{
			// Same ownership rule as ParseMutablePeriod: the temporary Java string is deleted in
			// finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "parsePeriod.(Ljava/lang/String;)Lorg/joda/time/Period;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Period> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate GetPrint_Lorg_joda_time_ReadablePeriod_Handler ()
		{
			if (cb_print_Lorg_joda_time_ReadablePeriod_ == null)
				cb_print_Lorg_joda_time_ReadablePeriod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_Print_Lorg_joda_time_ReadablePeriod_);
			return cb_print_Lorg_joda_time_ReadablePeriod_;
		}

		static IntPtr n_Print_Lorg_joda_time_ReadablePeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.Format.PeriodFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.IReadablePeriod p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The managed string result becomes a new Java string local reference returned to the
			// Java caller.
			return JNIEnv.NewString (__this.Print (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']/method[@name='print' and count(parameter)=1 and parameter[1][@type='org.joda.time.ReadablePeriod']]"
		[Register ("print", "(Lorg/joda/time/ReadablePeriod;)Ljava/lang/String;", "GetPrint_Lorg_joda_time_ReadablePeriod_Handler")]
		public virtual unsafe string Print (global::Org.Joda.Time.IReadablePeriod p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The period must be a Java.Lang.Object-based wrapper, otherwise the cast throws.
				// A null period is passed as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "print.(Lorg/joda/time/ReadablePeriod;)Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Converts the returned Java string to a managed string and releases the local
				// reference JNI gave back.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the call returns, so its handle stays valid during the Java
				// call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetPrintTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Handler ()
		{
			if (cb_printTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_ == null)
				cb_printTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrintTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_);
			return cb_printTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_;
		}

		static void n_PrintTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Joda.Time.Format.PeriodFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both Java arguments are borrowed, hence DoNotTransfer. Because p0 is typed Writer,
			// the call below binds to the Writer overload of PrintTo.
			global::Java.IO.Writer p0 = global::Java.Lang.Object.GetObject<global::Java.IO.Writer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.IReadablePeriod p1 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintTo (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']/method[@name='printTo' and count(parameter)=2 and parameter[1][@type='java.io.Writer'] and parameter[2][@type='org.joda.time.ReadablePeriod']]"
		[Register ("printTo", "(Ljava/io/Writer;Lorg/joda/time/ReadablePeriod;)V", "GetPrintTo_Ljava_io_Writer_Lorg_joda_time_ReadablePeriod_Handler")]
		public virtual unsafe void PrintTo (global::Java.IO.Writer p0, global::Org.Joda.Time.IReadablePeriod p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Arguments go in Java parameter order: slot 0 is the Writer and slot 1 is the
				// period, with null in either slot sent as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "printTo.(Ljava/io/Writer;Lorg/joda/time/ReadablePeriod;)V";
				// A void Java call: nothing is returned, and the signature ending in V reflects
				// that.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Both wrappers are kept alive until after the call so neither handle can be
				// released while Java reads it.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetPrintTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Handler ()
		{
			if (cb_printTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_ == null)
				cb_printTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_PrintTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_);
			return cb_printTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_;
		}

		static void n_PrintTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			global::Org.Joda.Time.Format.PeriodFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The StringBuffer typing of p0 selects the StringBuffer overload of PrintTo, not the
			// Writer one.
			global::Java.Lang.StringBuffer p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuffer> (native_p0, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.IReadablePeriod p1 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.IReadablePeriod> (native_p1, JniHandleOwnership.DoNotTransfer);
			__this.PrintTo (p0, p1);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']/method[@name='printTo' and count(parameter)=2 and parameter[1][@type='java.lang.StringBuffer'] and parameter[2][@type='org.joda.time.ReadablePeriod']]"
		[Register ("printTo", "(Ljava/lang/StringBuffer;Lorg/joda/time/ReadablePeriod;)V", "GetPrintTo_Ljava_lang_StringBuffer_Lorg_joda_time_ReadablePeriod_Handler")]
		public virtual unsafe void PrintTo (global::Java.Lang.StringBuffer p0, global::Org.Joda.Time.IReadablePeriod p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				const string __id = "printTo.(Ljava/lang/StringBuffer;Lorg/joda/time/ReadablePeriod;)V";
				// Differs from the Writer overload only in the key, whose signature picks Java's
				// StringBuffer method.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		static Delegate GetWithLocale_Ljava_util_Locale_Handler ()
		{
			if (cb_withLocale_Ljava_util_Locale_ == null)
				cb_withLocale_Ljava_util_Locale_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithLocale_Ljava_util_Locale_);
			return cb_withLocale_Ljava_util_Locale_;
		}

		static IntPtr n_WithLocale_Ljava_util_Locale_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.Format.PeriodFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.Locale p0 = global::Java.Lang.Object.GetObject<global::Java.Util.Locale> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The returned formatter is handed back to Java as a new local reference.
			return JNIEnv.ToLocalJniHandle (__this.WithLocale (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']/method[@name='withLocale' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("withLocale", "(Ljava/util/Locale;)Lorg/joda/time/format/PeriodFormatter;", "GetWithLocale_Ljava_util_Locale_Handler")]
		public virtual unsafe global::Org.Joda.Time.Format.PeriodFormatter WithLocale (global::Java.Util.Locale p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null locale reaches Java as null, as with the other reference arguments.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "withLocale.(Ljava/util/Locale;)Lorg/joda/time/format/PeriodFormatter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Java formatter that the method returns. GetObject reuses a wrapper it
				// already holds for that handle, or makes a new one.
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetWithParseType_Lorg_joda_time_PeriodType_Handler ()
		{
			if (cb_withParseType_Lorg_joda_time_PeriodType_ == null)
				cb_withParseType_Lorg_joda_time_PeriodType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_WithParseType_Lorg_joda_time_PeriodType_);
			return cb_withParseType_Lorg_joda_time_PeriodType_;
		}

		static IntPtr n_WithParseType_Lorg_joda_time_PeriodType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Org.Joda.Time.Format.PeriodFormatter __this = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Org.Joda.Time.PeriodType p0 = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.PeriodType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Same bridge shape as n_WithLocale, but with a PeriodType argument.
			return JNIEnv.ToLocalJniHandle (__this.WithParseType (p0));
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormatter']/method[@name='withParseType' and count(parameter)=1 and parameter[1][@type='org.joda.time.PeriodType']]"
		[Register ("withParseType", "(Lorg/joda/time/PeriodType;)Lorg/joda/time/format/PeriodFormatter;", "GetWithParseType_Lorg_joda_time_PeriodType_Handler")]
		public virtual unsafe global::Org.Joda.Time.Format.PeriodFormatter WithParseType (global::Org.Joda.Time.PeriodType p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "withParseType.(Lorg/joda/time/PeriodType;)Lorg/joda/time/format/PeriodFormatter;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped the same way as in WithLocale; only the argument type and
				// signature differ.
				return global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}
	}
}
