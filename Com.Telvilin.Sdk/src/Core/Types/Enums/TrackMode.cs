/*
 * Binds a Java enum with the constants FINE and PLAIN to a sealed C# class. Each constant property
 * caches its JNI field ID after the first lookup and then fetches and wraps the Java field on
 * every read. ValueOf and Values forward to Java's standard enum methods through _members, freeing
 * the JNI local references involved.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Types.Enums {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='TrackMode']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/types/enums/TrackMode", DoNotGenerateAcw=true)]
	public sealed partial class TrackMode : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID cache for FINE, set on the first read of Fine.
		/// </summary>
		static IntPtr FINE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='TrackMode']/field[@name='FINE']"
		[Register ("FINE")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.TrackMode Fine {
			get {
				// Lookup by name and enum signature runs once; after that the cached ID is reused.
				if (FINE_jfieldId == IntPtr.Zero)
					FINE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FINE", "Lcom/telvilin/sdk/core/types/enums/TrackMode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FINE_jfieldId);
				// TransferLocalRef gives the wrapper layer ownership of the fetched local
				// reference so it is freed rather than accumulated.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.TrackMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for PLAIN, independent of FINE's cache.
		/// </summary>
		static IntPtr PLAIN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='TrackMode']/field[@name='PLAIN']"
		[Register ("PLAIN")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.TrackMode Plain {
			get {
				if (PLAIN_jfieldId == IntPtr.Zero)
					PLAIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "PLAIN", "Lcom/telvilin/sdk/core/types/enums/TrackMode;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, PLAIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.TrackMode> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle for the field reads, read from _members so getters and method calls
		/// share one class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal constructor through which the runtime wraps existing Java references.
		/// </summary>
		internal TrackMode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for this enum's JNI class, built before any static member is used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/core/types/enums/TrackMode", typeof (TrackMode));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='TrackMode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/TrackMode;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.TrackMode ValueOf (string name)
		{
			// Creates a Java string local reference for the name. Only FINE or PLAIN, written
			// exactly as the constant names, match; other names make Java throw.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/TrackMode;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.TrackMode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs on both paths, so the argument string is released even when valueOf throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='TrackMode']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/core/types/enums/TrackMode;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.TrackMode[] Values ()
		{
			// Returns the Java constants in declaration order as a new managed array; the Java
			// array reference is freed through TransferLocalRef.
			return (global::Com.Telvilin.Sdk.Core.Types.Enums.TrackMode[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telvilin/sdk/core/types/enums/TrackMode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Core.Types.Enums.TrackMode));
		}

	}
}
