/*
 * Binds the Java enum VariantType, whose two constants are read as ControlGroup and Webview,
 * together with the enum's valueOf and values methods. As in Day, each constant is read from its
 * Java static field on every access and wrapped in a managed object. All ids resolve through the
 * shared _members table for the Java class name. There is no public constructor; instances wrap
 * existing Java objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant {
	// Metadata.xml XPath enum reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.variant']/enum[@name='VariantType']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/variant/VariantType", DoNotGenerateAcw=true)]
	public sealed class VariantType : global::Java.Lang.Enum {

		// Metadata.xml XPath enum field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.variant']/enum[@name='VariantType']/field[@name='CONTROL_GROUP']"
		[Register ("CONTROL_GROUP")]
		public static Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.VariantType ControlGroup {
			get {
				// __id must name the Java constant CONTROL_GROUP and its JNI type exactly; the C#
				// property name plays no part in the lookup.
				const string __id = "CONTROL_GROUP.Lcom/telvilin/sdk/injector/inapp/net/model/variant/VariantType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.VariantType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath enum field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.variant']/enum[@name='VariantType']/field[@name='WEBVIEW']"
		[Register ("WEBVIEW")]
		public static Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.VariantType Webview {
			get {
				// Same lookup for the WEBVIEW constant; the local reference is handed over to the
				// returned wrapper.
				const string __id = "WEBVIEW.Lcom/telvilin/sdk/injector/inapp/net/model/variant/VariantType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.VariantType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never) ]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never) ]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never) ]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never) ]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never) ]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never) ]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java VariantType; internal, so code outside the assembly cannot make
		/// new values.
		/// </summary>
		internal VariantType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Every member id in this file resolves against this table, which is tied to the Java
		/// class name given here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/variant/VariantType", typeof (VariantType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.variant']/enum[@name='VariantType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/net/model/variant/VariantType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.VariantType ValueOf (string? name)
		{
			// Unlike Day.ValueOf, the return type is not marked nullable. An unknown name such as
			// "CONTROLGROUP" or a null name makes Java's valueOf throw instead of returning.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/net/model/variant/VariantType;", __args);
				return global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.VariantType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releases the temporary Java string whether valueOf returns or throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.variant']/enum[@name='VariantType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/injector/inapp/net/model/variant/VariantType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.VariantType[] Values ()
		{
			const string __id = "values.()[Lcom/telvilin/sdk/injector/inapp/net/model/variant/VariantType;";
			// Each call returns a new managed array holding both constants in Java declaration
			// order; GetArray releases the Java array's local reference.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.VariantType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.VariantType));
		}

	}
}
