/*
 * Binds a Java enum with five constants. The constant properties and the three static lookups each
 * call into Java through _members and wrap the returned reference, handing its ownership to the
 * wrapper so it is released there. Nothing is cached on the managed side, so every read is a JNI
 * call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppTemplate']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/ui/InAppTemplate", DoNotGenerateAcw=true)]
	public sealed class InAppTemplate : global::Java.Lang.Enum {

		/// <summary>
		/// Static table keyed by the Java enum's class name; all field reads and static calls below
		/// resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/ui/InAppTemplate", typeof (InAppTemplate));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppTemplate']/field[@name='BOTTOM_BAR']"
		[Register ("BOTTOM_BAR")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate BottomBar {
			// GetObjectValue returns a new local reference to the Java constant; TransferLocalRef
			// gives it to the wrapper, which releases it, so no explicit delete is needed, and the
			// ! assumes the static field is set.
			get {
				const string __id = "BOTTOM_BAR.Lcom/telvilin/sdk/injector/inapp/ui/InAppTemplate;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppTemplate']/field[@name='FULLSCREEN']"
		[Register ("FULLSCREEN")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate Fullscreen {
			// Same field read as BottomBar, for the Java constant FULLSCREEN.
			get {
				const string __id = "FULLSCREEN.Lcom/telvilin/sdk/injector/inapp/ui/InAppTemplate;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppTemplate']/field[@name='MODAL']"
		[Register ("MODAL")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate Modal {
			// Same read, for MODAL.
			get {
				const string __id = "MODAL.Lcom/telvilin/sdk/injector/inapp/ui/InAppTemplate;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppTemplate']/field[@name='TOP_BAR']"
		[Register ("TOP_BAR")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate TopBar {
			// Same read, for TOP_BAR.
			get {
				const string __id = "TOP_BAR.Lcom/telvilin/sdk/injector/inapp/ui/InAppTemplate;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppTemplate']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate Unknown {
			// Same read, for UNKNOWN, an ordinary constant of the enum.
			get {
				const string __id = "UNKNOWN.Lcom/telvilin/sdk/injector/inapp/ui/InAppTemplate;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Raw JNI class handle of the enum, shared by all its constants.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// These three give the base Java.Lang.Object this enum's table, class handle and managed
		/// type, all taken from _members.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so managed code cannot make new constants; wrappers only come from references
		/// the Java side returns, with transfer saying who owns them.
		/// </summary>
		internal InAppTemplate (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppTemplate']/method[@name='getInAppTemplateByString' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getInAppTemplateByString", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/ui/InAppTemplate;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate GetInAppTemplateByString (string type)
		{
			const string __id = "getInAppTemplateByString.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/ui/InAppTemplate;";
			// The key is copied into a Java string whose local reference is freed in the finally;
			// the Java method picks the constant, and the ! means a null result is not checked.
			var native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_type);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is wrapped before the finally runs, and TransferLocalRef hands its
				// local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppTemplate']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/ui/InAppTemplate;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/ui/InAppTemplate;";
			// Java's enum valueOf matches the exact constant name, so ValueOf("MODAL") returns
			// Modal while ValueOf("Modal") fails with an IllegalArgumentException raised from
			// Java; the string reference is freed in the finally.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppTemplate']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/injector/inapp/ui/InAppTemplate;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate[] Values ()
		{
			const string __id = "values.()[Lcom/telvilin/sdk/injector/inapp/ui/InAppTemplate;";
			try {
				// values() returns a fresh Java array of every constant in declaration order;
				// GetArray copies it into a managed array of wrappers and takes over the array's
				// local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppTemplate));
			} finally {
			}
		}

	}
}
