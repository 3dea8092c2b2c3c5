/*
 * Exposes a Java enum with two constants to C#. Each static property reads a Java static field
 * over JNI and wraps the constant it finds. ValueOf and Values forward to Java's standard enum
 * lookups and wrap the results. All lookups go through the one shared _members table by name and
 * JNI signature. Apart from that table the C# side holds no state, so every property read is a new
 * JNI field access. Wrappers are made only by the runtime, through the internal handle
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='CappingType']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/capping/CappingType", DoNotGenerateAcw=true)]
	public sealed class CappingType : global::Java.Lang.Enum {
		/// <summary>
		/// Every field and method lookup in this type depends on this Java class path being exact.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/capping/CappingType", typeof (CappingType));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='CappingType']/field[@name='LIFETIME']"
		[Register ("LIFETIME")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingType Lifetime {
			get {
				// The key joins the field name and its JNI type descriptor, and both must match
				// the Java declaration.
				var __id = _members.StaticFields.GetObjectValue ("LIFETIME.Lcom/telvilin/sdk/injector/inapp/net/model/capping/CappingType;");
				// TransferLocalRef lets the wrapper take over and release the local reference from
				// the field read.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingType> (__id.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='CappingType']/field[@name='ON_TIME']"
		[Register ("ON_TIME")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingType OnTime {
			get {
				var __id = _members.StaticFields.GetObjectValue ("ON_TIME.Lcom/telvilin/sdk/injector/inapp/net/model/capping/CappingType;");
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingType> (__id.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// JNI handle of this enum's Java class, hiding the base java.lang.Enum handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// The next three overrides report this type's Java class and managed type, which the
		/// runtime compares with an object's actual type when choosing direct or virtual calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Called by the runtime to wrap an existing Java constant. The transfer argument decides
		/// ownership of the reference.
		/// </summary>
		internal CappingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='CappingType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/net/model/capping/CappingType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingType ValueOf (string name)
		{
			// A null name becomes a zero handle, which Java's valueOf rejects by throwing.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf accepts only an exact, case-sensitive declared name such as
				// "LIFETIME" or "ON_TIME". Any other string makes Java throw
				// IllegalArgumentException.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/net/model/capping/CappingType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Freed in finally, so the local string reference is released even when valueOf
				// throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='CappingType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/injector/inapp/net/model/capping/CappingType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingType[] Values ()
		{
			// Java returns a new array in its declaration order on each call. GetArray turns it
			// into a managed array of wrappers and releases the Java reference.
			return (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telvilin/sdk/injector/inapp/net/model/capping/CappingType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingType));
		}
	}
}
