/*
 * Lets .NET code act as the Java listener that receives in-app message events, each carrying an
 * InAppMessageData. Subclasses override the seven abstract callbacks. When Java calls one of them,
 * the runtime looks up the connector method named in that callback's Register attribute. The
 * connector builds and caches a delegate around the matching static n_ method, which turns the raw
 * JNI handles into managed objects, calls the override, and converts any result back into a JNI
 * value. The constructor creates the Java-side object unless one is already attached, and the
 * static _members object supplies the class, field and method lookups that every member shares.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp {

	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is built for this abstract type itself, so
	/// a Java class with exactly this name must already exist in the bound library; managed
	/// subclasses still get their own.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/telvilin/sdk/injector/inapp/OnInAppListener", DoNotGenerateAcw=true)]
	public abstract class OnInAppListener : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener {
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='onContextFromAppRequired' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("onContextFromAppRequired", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)Ljava/util/HashMap;", "GetOnContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public abstract IDictionary<string, Java.Lang.Object> OnContextFromAppRequired(global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='onCustomAction' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.HashMap'] and parameter[3][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("onCustomAction", "(Ljava/lang/String;Ljava/util/HashMap;Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public abstract void OnCustomAction(string p0, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> p1, global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData p2);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='onDismissed' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("onDismissed", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public abstract void OnDismissed(global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='onHandledOpenDeepLink' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("onHandledOpenDeepLink", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public abstract void OnHandledOpenDeepLink(global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='onHandledOpenUrl' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("onHandledOpenUrl", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public abstract void OnHandledOpenUrl(global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='onShown' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("onShown", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)V", "GetOnShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public abstract void OnShown(global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData p0);

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/method[@name='shouldShow' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.InAppMessageData']]"
		[Register ("shouldShow", "(Lcom/telvilin/sdk/injector/inapp/InAppMessageData;)Z", "GetShouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler")]
		public abstract bool ShouldShow(global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData p0);

		/// <summary>
		/// Holds the delegate once the connector has run; it stays null until then and is reused
		/// afterwards. There is no lock, so two first calls at once may each create a delegate, and
		/// the later assignment replaces the earlier one.
		/// </summary>
		static Delegate? cb_onContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute on
		/// OnContextFromAppRequired, so the two strings must stay identical or the Java callback
		/// cannot be bound.
		/// </summary>
		static Delegate GetOnContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_onContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_onContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_OnContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_onContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// JNI entry point: jnienv is the calling thread's environment, native__this is the Java
		/// receiver and native_p0 is the message argument, all owned by the Java caller.
		/// </summary>
		static IntPtr n_OnContextFromAppRequired_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// DoNotTransfer leaves the caller's references alone, so the wrapper does not delete
			// them. The ! asserts a non-null receiver, which holds because Java only calls an
			// instance method on an existing object.
			global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// If Java passed null, p0 is null and is handed to the override unchanged, which is
			// why the parameter is nullable here.
			global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The dictionary the override returns is converted into a new local reference to a
			// Java map, and that reference becomes the return value the Java caller receives.
			return JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.OnContextFromAppRequired (p0));
		}
#pragma warning restore 0169

		/// <summary>
		/// Same caching pattern for the three-argument custom-action callback.
		/// </summary>
		static Delegate? cb_onCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		static Delegate GetOnCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_onCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_onCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_OnCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_onCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// native_p0 is a Java string, native_p1 a Java HashMap and native_p2 the message, in the
		/// order given by the Register signature on OnCustomAction.
		/// </summary>
		static void n_OnCustomAction_Ljava_lang_String_Ljava_util_HashMap_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the Java string into a .NET string; a null handle gives null.
			string? p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java HashMap as an IDictionary so the override can read it with .NET
			// collection calls; DoNotTransfer keeps the caller's reference intact.
			global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? p1 = JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_p1, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p2 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Nothing is returned, so once the override finishes, Java continues with no value.
			__this.OnCustomAction (p0, p1, p2);
		}
#pragma warning restore 0169

		static Delegate? cb_onDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		static Delegate GetOnDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			// Same lazy creation as above; PPL_V means one object argument and a void return,
			// which the dismissed, deep-link, URL and shown callbacks all share.
			if (cb_onDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_onDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_onDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// Converts the receiver and message handles, then calls the OnDismissed override.
		/// </summary>
		static void n_OnDismissed_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnDismissed (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		static Delegate GetOnHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_onHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_onHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_onHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// Same conversion as the other single-message callbacks, ending in OnHandledOpenDeepLink.
		/// </summary>
		static void n_OnHandledOpenDeepLink_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHandledOpenDeepLink (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		static Delegate GetOnHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_onHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_onHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_onHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// Same conversion, ending in OnHandledOpenUrl.
		/// </summary>
		static void n_OnHandledOpenUrl_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnHandledOpenUrl (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_onShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		static Delegate GetOnShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_onShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_onShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_OnShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_onShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// Same conversion, ending in OnShown.
		/// </summary>
		static void n_OnShown_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnShown (p0);
		}
#pragma warning restore 0169

		static Delegate? cb_shouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
#pragma warning disable 0169
		static Delegate GetShouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_Handler ()
		{
			if (cb_shouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ == null)
				cb_shouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ShouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_);
			return cb_shouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_;
		}

		/// <summary>
		/// Java receives the override's answer as a JNI boolean. For example, an override returning
		/// false makes this method return false to the Java caller.
		/// </summary>
		static bool n_ShouldShow_Lcom_telvilin_sdk_injector_inapp_InAppMessageData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData? p0 = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.ShouldShow (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/constructor[@name='OnInAppListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe OnInAppListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java constructed the object first and the runtime is now building its managed
			// peer, a valid reference already exists. Continuing would create a second, unrelated
			// Java object.
			if (PeerReference.IsValid)
				return;
			// Uses GetType() rather than this class, so a subclass gets an instance of its own
			// Java class, and Java calls then reach the subclass overrides.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Attaches the new Java object to this peer. TransferLocalRef lets the peer take over
			// and release the temporary local reference.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the no-argument Java constructor. It comes after SetHandle so that the peer is
			// already attached if that constructor calls back into managed code.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml Java field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp']/interface[@name='OnInAppListener']/field[@name='NULL']"
		[Register ("NULL")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener Null {
			// Reads the static Java field NULL on every access instead of caching it, so a value
			// set from Java is seen here.
			get {
				// TransferLocalRef hands the field read's local reference to GetObject, which
				// returns the existing managed peer for that Java object if there is one.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener> (_members.StaticFields.GetObjectValue ("NULL.Lcom/telvilin/sdk/injector/inapp/OnInAppListener;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				// Makes a temporary local reference to the value's Java object for the field
				// write.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					// The static field stores its own reference on the Java side, so the temporary
					// one is no longer needed after this call.
					_members.StaticFields.SetValue ("NULL.Lcom/telvilin/sdk/injector/inapp/OnInAppListener;", new JniObjectReference (native_value));
				} finally {
					// Deleting in finally releases the local reference even if SetValue throws;
					// otherwise it would stay until the native frame ends.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// One instance per class, shared by every member. The Java class name must match the
		/// Register attribute, and the typeof argument ties lookups to this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/OnInAppListener", typeof (OnInAppListener));

		/// <summary>
		/// Handle of the Java class behind this binding, exposed to other code in the assembly.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Used when the runtime wraps a Java object that already exists; transfer says whether the
		/// given reference is taken over or left with the caller.
		/// </summary>
		protected OnInAppListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
