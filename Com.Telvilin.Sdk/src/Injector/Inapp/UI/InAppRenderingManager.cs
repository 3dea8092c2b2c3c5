/*
 * Lets .NET code drive a Java in-app message renderer, and lets Java call back into managed
 * overrides. Each managed member builds JNI arguments and invokes the Java method named by its id
 * string through the static _members table. The paired n_ methods carry Java calls into the
 * virtual members of a managed subclass; their delegates are made by the Get...Handler methods on
 * first use. The six listener events share one weakly held implementor: the first handler added
 * registers it through SetInAppListener, and removing the last passes null. Strings sent to Java
 * become local references that are freed after each call.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.UI
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppRenderingManager']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/ui/InAppRenderingManager", DoNotGenerateAcw=true)]
	public class InAppRenderingManager : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle resolved by _members; it comes from the static table, so every
		/// instance sees the same value.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the same static table every wrapper below uses, so
		/// lookups resolve against this Java class and its cached method ids.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// level stands for; both come from _members, so they agree with the ids the wrappers
		/// resolve.
		/// </summary>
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
		/// Wraps a Java object that already exists: no Java constructor runs, and transfer says
		/// whether this wrapper takes over the incoming reference or leaves it with the caller.
		/// </summary>
		protected InAppRenderingManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppRenderingManager']/constructor[@name='InAppRenderingManager' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InAppRenderingManager () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base was given IntPtr.Zero, so a non-zero handle here means the runtime has
			// already bound this peer to an existing Java object; going on would create and attach
			// a second Java instance.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Method ids are keyed by JNI signature; "()V" selects the Java constructor that takes
			// no arguments and returns nothing.
			const string __id = "()V";
			// Passing this.GetType() rather than the declared type lets a managed subclass get an
			// instance of its own matching Java class instead of a plain base instance.
			var __curCreateInstance = global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppRenderingManager._members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			// The handle is attached before FinishCreateInstance runs the Java constructor, so a
			// callback from that constructor into an overridden member can already find this
			// managed peer; TransferLocalRef makes the wrapper own and release the local
			// reference.
			SetHandle (__curCreateInstance.Handle, JniHandleOwnership.TransferLocalRef);
			global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppRenderingManager._members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		/// <summary>
		/// Cached delegate for the isCampaignCurrentlyShown getter; it stays null until the runtime
		/// first asks for the handler, then the same delegate is reused.
		/// </summary>
		static Delegate cb_isCampaignCurrentlyShown;
#pragma warning disable 0169
		/// <summary>
		/// Named in the getter's Register attribute; the runtime calls it when a managed subclass
		/// overrides the property, and it wraps n_IsCampaignCurrentlyShown in a marshalling
		/// delegate of the (env, this) to boolean shape.
		/// </summary>
		static Delegate GetIsCampaignCurrentlyShownHandler ()
		{
			if (cb_isCampaignCurrentlyShown == null)
				cb_isCampaignCurrentlyShown = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsCampaignCurrentlyShown);
			return cb_isCampaignCurrentlyShown;
		}

		/// <summary>
		/// Runs when Java calls the method on an object with a managed peer: it finds the wrapper
		/// for native__this without taking ownership of that reference, then reads the virtual
		/// property so a subclass override supplies the result.
		/// </summary>
		static bool n_IsCampaignCurrentlyShown (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppRenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppRenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsCampaignCurrentlyShown;
		}
#pragma warning restore 0169

		/// <summary>
		/// Setter counterpart of cb_isCampaignCurrentlyShown, filled on the first request and then
		/// reused.
		/// </summary>
		static Delegate cb_setIsCampaignCurrentlyShown_Z;
#pragma warning disable 0169
		static Delegate GetSetIsCampaignCurrentlyShown_ZHandler ()
		{
			if (cb_setIsCampaignCurrentlyShown_Z == null)
				cb_setIsCampaignCurrentlyShown_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsCampaignCurrentlyShown_Z);
			return cb_setIsCampaignCurrentlyShown_Z;
		}

		/// <summary>
		/// Java-to-managed entry for setIsCampaignCurrentlyShown: the boolean arrives already
		/// converted, and assigning the virtual property lets an override see the new value.
		/// </summary>
		static void n_SetIsCampaignCurrentlyShown_Z (IntPtr jnienv, IntPtr native__this, bool isShown)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppRenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppRenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.IsCampaignCurrentlyShown = isShown;
		}
#pragma warning restore 0169

		/// <summary>
		/// No managed field backs this: the getter and setter each call the Java accessor
		/// registered above them, so the value lives in the Java object and every access is a JNI
		/// round trip.
		/// </summary>
		public virtual unsafe bool IsCampaignCurrentlyShown {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppRenderingManager']/method[@name='isCampaignCurrentlyShown' and count(parameter)=0]"
			[Register ("isCampaignCurrentlyShown", "()Z", "GetIsCampaignCurrentlyShownHandler")]
			get {
				// The id is the Java method name and JNI signature joined by a dot; _members
				// resolves it once and caches the method id under this key.
				const string __id = "isCampaignCurrentlyShown.()Z";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setIsCampaignCurrentlyShown", "(Z)V", "GetSetIsCampaignCurrentlyShown_ZHandler")]
			set {
				const string __id = "setIsCampaignCurrentlyShown.(Z)V";
				try {
					// A one-slot argument array on the stack, valid only during this call, so
					// nothing needs freeing afterwards.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to setInAppListener on a managed subclass, made once on
		/// first request.
		/// </summary>
		static Delegate cb_setInAppListener_Lcom_telvilin_sdk_injector_inapp_IInAppListener_;
#pragma warning disable 0169
		static Delegate GetSetInAppListener_Lcom_telvilin_sdk_injector_inapp_IInAppListener_Handler ()
		{
			if (cb_setInAppListener_Lcom_telvilin_sdk_injector_inapp_IInAppListener_ == null)
				cb_setInAppListener_Lcom_telvilin_sdk_injector_inapp_IInAppListener_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetInAppListener_Lcom_telvilin_sdk_injector_inapp_IInAppListener_);
			return cb_setInAppListener_Lcom_telvilin_sdk_injector_inapp_IInAppListener_;
		}

		static void n_SetInAppListener_Lcom_telvilin_sdk_injector_inapp_IInAppListener_ (IntPtr jnienv, IntPtr native__this, IntPtr native_inAppListener)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppRenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppRenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike native__this this has no null-forgiving operator, so a Java null arrives at
			// SetInAppListener as a managed null.
			global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener? inAppListener = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener> (native_inAppListener, JniHandleOwnership.DoNotTransfer);
			__this.SetInAppListener (inAppListener);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppRenderingManager']/method[@name='setInAppListener' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.IInAppListener']]"
		[Register ("setInAppListener", "(Lcom/telvilin/sdk/injector/inapp/IInAppListener;)V", "GetSetInAppListener_Lcom_telvilin_sdk_injector_inapp_IInAppListener_Handler")]
		public virtual unsafe void SetInAppListener (global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener? inAppListener)
		{
			const string __id = "setInAppListener.(Lcom/telvilin/sdk/injector/inapp/IInAppListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener is passed as IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue (inAppListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) inAppListener).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds the managed listener until the Java call returns, so its
				// wrapper, and the handle read from it above, are not collected mid-call.
				GC.KeepAlive (inAppListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppRenderingManager']/method[@name='setPopupWindowTouchModal' and count(parameter)=2 and parameter[1][@type='android.widget.PopupWindow'] and parameter[2][@type='boolean']]"
		[Register ("setPopupWindowTouchModal", "(Landroid/widget/PopupWindow;Z)V", "")]
		public static unsafe void SetPopupWindowTouchModal (global::Android.Widget.PopupWindow? popupWindow, bool touchModal)
		{
			// Static and registered with an empty handler name, so there is no n_ callback and a
			// subclass cannot override it; the Java static method is called without an instance.
			const string __id = "setPopupWindowTouchModal.(Landroid/widget/PopupWindow;Z)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Casting to object makes this a reference check, so no == overload on PopupWindow
				// can change the null test.
				__args [0] = new JniArgumentValue (((object) popupWindow) == null ? IntPtr.Zero : ((global::Java.Lang.Object) popupWindow).Handle);
				__args [1] = new JniArgumentValue (touchModal);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (popupWindow);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to show, built on first request around the four-reference
		/// callback below.
		/// </summary>
		static Delegate cb_show_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetShow_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_Ljava_lang_Boolean_Handler ()
		{
			if (cb_show_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_Ljava_lang_Boolean_ == null)
				cb_show_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_V) n_Show_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_Ljava_lang_Boolean_);
			return cb_show_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Rebuilds managed arguments from Java references: variant and options become wrappers,
		/// the string is copied into a .NET string, and isTest stays a boxed Java Boolean, so a
		/// Java null there remains null rather than false.
		/// </summary>
		static void n_Show_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_variant, IntPtr native_campaignHash, IntPtr native_inappOptions, IntPtr native_isTest)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppRenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppRenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The ! on variant, inappOptions and campaignHash only quiets nullability warnings; a
			// Java null still reaches the override as null.
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant? variant = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant> (native_variant, JniHandleOwnership.DoNotTransfer)!;
			string? campaignHash = global::Android.Runtime.JNIEnv.GetString (native_campaignHash, JniHandleOwnership.DoNotTransfer);
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options? inappOptions = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options> (native_inappOptions, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Lang.Boolean? isTest = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_isTest, JniHandleOwnership.DoNotTransfer);
			__this.Show (variant, campaignHash!, inappOptions, isTest);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppRenderingManager']/method[@name='show' and count(parameter)=4 and parameter[1][@type='com.telvilin.sdk.injector.inapp.net.model.variant.Variant'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.telvilin.sdk.injector.inapp.net.model.options.Options'] and parameter[4][@type='java.lang.Boolean']]"
		[Register ("show", "(Lcom/telvilin/sdk/injector/inapp/net/model/variant/Variant;Ljava/lang/String;Lcom/telvilin/sdk/injector/inapp/net/model/options/Options;Ljava/lang/Boolean;)V", "GetShow_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_Lcom_telvilin_sdk_injector_inapp_net_model_options_Options_Ljava_lang_Boolean_Handler")]
		public virtual unsafe void Show (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant? variant, string campaignHash, global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options? inappOptions, global::Java.Lang.Boolean? isTest)
		{
			const string __id = "show.(Lcom/telvilin/sdk/injector/inapp/net/model/variant/Variant;Ljava/lang/String;Lcom/telvilin/sdk/injector/inapp/net/model/options/Options;Ljava/lang/Boolean;)V";
			// NewString creates a JNI local reference before the try, and the finally deletes it
			// whether the Java call returns or throws, so repeated calls do not pile up
			// references.
			var native_campaignHash = JNIEnv.NewString (campaignHash);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// Each object argument becomes its raw handle, or IntPtr.Zero for null; for
				// isTest, null and a Boolean holding false are different values on the Java side.
				__args [0] = new JniArgumentValue (((object) variant) == null ? IntPtr.Zero : ((global::Java.Lang.Object) variant).Handle);
				__args [1] = new JniArgumentValue (native_campaignHash);
				__args [2] = new JniArgumentValue (((object) inappOptions) == null ? IntPtr.Zero : ((global::Java.Lang.Object) inappOptions).Handle);
				__args [3] = new JniArgumentValue (((object) isTest) == null ? IntPtr.Zero : ((global::Java.Lang.Object) isTest).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_campaignHash);
				// These KeepAlive calls keep the wrappers, and so the handles stored in __args,
				// valid until the Java call has finished.
				GC.KeepAlive (variant);
				GC.KeepAlive (inappOptions);
				GC.KeepAlive (isTest);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls to showTestingInApp, created once and reused.
		/// </summary>
		static Delegate cb_showTestingInApp_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetShowTestingInApp_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_Handler ()
		{
			if (cb_showTestingInApp_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_ == null)
				cb_showTestingInApp_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_V) n_ShowTestingInApp_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_);
			return cb_showTestingInApp_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_;
		}

		/// <summary>
		/// Same conversion as the show callback for two arguments: the variant wrapper and a .NET
		/// copy of the campaign hash, which may still be null despite the !.
		/// </summary>
		static void n_ShowTestingInApp_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_variant, IntPtr native_campaignHash)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppRenderingManager __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.UI.InAppRenderingManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant? variant = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant> (native_variant, JniHandleOwnership.DoNotTransfer)!;
			string? campaignHash = global::Android.Runtime.JNIEnv.GetString (native_campaignHash, JniHandleOwnership.DoNotTransfer);
			__this.ShowTestingInApp (variant, campaignHash!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.ui']/class[@name='InAppRenderingManager']/method[@name='showTestingInApp' and count(parameter)=2 and parameter[1][@type='com.telvilin.sdk.injector.inapp.net.model.variant.Variant'] and parameter[2][@type='java.lang.String']]"
		[Register ("showTestingInApp", "(Lcom/telvilin/sdk/injector/inapp/net/model/variant/Variant;Ljava/lang/String;)V", "GetShowTestingInApp_Lcom_telvilin_sdk_injector_inapp_net_model_variant_Variant_Ljava_lang_String_Handler")]
		public virtual unsafe void ShowTestingInApp (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant? variant, string campaignHash)
		{
			const string __id = "showTestingInApp.(Lcom/telvilin/sdk/injector/inapp/net/model/variant/Variant;Ljava/lang/String;)V";
			var native_campaignHash = JNIEnv.NewString (campaignHash);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (((object) variant) == null ? IntPtr.Zero : ((global::Java.Lang.Object) variant).Handle);
				__args [1] = new JniArgumentValue (native_campaignHash);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_campaignHash);
				// Only variant needs KeepAlive; the string went over as a separate local reference
				// that this method owns and has just deleted.
				GC.KeepAlive (variant);
			}
		}

		/// <summary>
		/// Weak, so this object does not keep the implementor alive; once it is collected, the
		/// handler set through ContextFromAppRequired is gone and reads return null.
		/// </summary>
		WeakReference? weak_implementor_ContextFromAppRequired;

		/// <summary>
		/// Returns the live implementor, or null when none was set or it has been collected; the as
		/// cast also yields null if the target is of another type.
		/// </summary>
		global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor? ImplContextFromAppRequired {
			get {
				if (weak_implementor_ContextFromAppRequired == null || !weak_implementor_ContextFromAppRequired.IsAlive)
					return null;
				return weak_implementor_ContextFromAppRequired.Target as global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor;
			}
			set {
				// trackResurrection is true, so the reference keeps tracking the implementor until
				// its finalization has run, not only until it becomes unreachable.
				weak_implementor_ContextFromAppRequired = new WeakReference (value, true);
			}
		}

		/// <summary>
		/// A single handler slot rather than an event. A first set creates an implementor bound to
		/// this, a second set replaces the handler on that same one, and a set after it was
		/// collected starts a fresh one. It uses its own weak reference, separate from the
		/// implementor the events share, and this setter does not call SetInAppListener.
		/// </summary>
		public global::Com.Telvilin.Sdk.Injector.Inapp.InAppOnContextFromAppRequiredHandler? ContextFromAppRequired {
			get {
				return ImplContextFromAppRequired?.OnContextFromAppRequiredHandler;
			}
			set {
				var __v = ImplContextFromAppRequired;
				if (__v is not null)
					__v.OnContextFromAppRequiredHandler = value;
				else
					ImplContextFromAppRequired = new global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor (this) {
						OnContextFromAppRequiredHandler = value,
					};
			}
		}

		/// <summary>
		/// Shared by all six events below, so they attach their handlers to one implementor that is
		/// registered with Java once.
		/// </summary>
		WeakReference? weak_implementor_SetInAppListener;

		/// <summary>
		/// AddEventHandler reuses the implementor in the weak reference if it is alive; otherwise
		/// it creates one with __CreateIInAppListenerImplementor, passes it to SetInAppListener and
		/// stores it, then attaches value through the last lambda.
		/// </summary>
		public event global::System.EventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.CustomActionEventArgs> CustomAction {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor>(
						ref weak_implementor_SetInAppListener,
						__CreateIInAppListenerImplementor,
						SetInAppListener,
						(__h) => __h.OnCustomActionHandler += value);
			}
			// RemoveEventHandler detaches value, and when __IsEmpty reports the implementor empty
			// it runs SetInAppListener (null) and drops the reference. Example: add Shown and
			// Dismissed, one SetInAppListener call; remove Shown, nothing more; remove Dismissed,
			// the Java listener is cleared.
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor>(
						ref weak_implementor_SetInAppListener,
						global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor.__IsEmpty,
						(__v) => SetInAppListener (null),
						(__h) => __h.OnCustomActionHandler -= value);
			}
		}
		/// <summary>
		/// Same pattern as CustomAction, for OnDismissedHandler on the shared implementor.
		/// </summary>
		public event global::System.EventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.DismissedEventArgs> Dismissed {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor>(
						ref weak_implementor_SetInAppListener,
						__CreateIInAppListenerImplementor,
						SetInAppListener,
						(__h) => __h.OnDismissedHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor>(
						ref weak_implementor_SetInAppListener,
						global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor.__IsEmpty,
						(__v) => SetInAppListener (null),
						(__h) => __h.OnDismissedHandler -= value);
			}
		}
		/// <summary>
		/// Same pattern, for OnHandledOpenDeepLinkHandler; adding here also registers the
		/// implementor if no other event has yet.
		/// </summary>
		public event global::System.EventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.HandledOpenDeepLinkEventArgs> HandledOpenDeepLink {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor>(
						ref weak_implementor_SetInAppListener,
						__CreateIInAppListenerImplementor,
						SetInAppListener,
						(__h) => __h.OnHandledOpenDeepLinkHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor>(
						ref weak_implementor_SetInAppListener,
						global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor.__IsEmpty,
						(__v) => SetInAppListener (null),
						(__h) => __h.OnHandledOpenDeepLinkHandler -= value);
			}
		}
		/// <summary>
		/// Same pattern, for OnHandledOpenUrlHandler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.HandledOpenUrlEventArgs> HandledOpenUrl {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor>(
						ref weak_implementor_SetInAppListener,
						__CreateIInAppListenerImplementor,
						SetInAppListener,
						(__h) => __h.OnHandledOpenUrlHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor>(
						ref weak_implementor_SetInAppListener,
						global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor.__IsEmpty,
						(__v) => SetInAppListener (null),
						(__h) => __h.OnHandledOpenUrlHandler -= value);
			}
		}
		/// <summary>
		/// Same pattern, for OnShownHandler; the Java listener is cleared only when __IsEmpty
		/// reports the shared implementor empty.
		/// </summary>
		public event global::System.EventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.ShownEventArgs> Shown {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor>(
						ref weak_implementor_SetInAppListener,
						__CreateIInAppListenerImplementor,
						SetInAppListener,
						(__h) => __h.OnShownHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor>(
						ref weak_implementor_SetInAppListener,
						global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor.__IsEmpty,
						(__v) => SetInAppListener (null),
						(__h) => __h.OnShownHandler -= value);
			}
		}
		/// <summary>
		/// Same pattern, for ShouldShowHandler.
		/// </summary>
		public event global::System.EventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.ShouldShowEventArgs> ShouldShow {
			add {
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor>(
						ref weak_implementor_SetInAppListener,
						__CreateIInAppListenerImplementor,
						SetInAppListener,
						(__h) => __h.ShouldShowHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListener, global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor>(
						ref weak_implementor_SetInAppListener,
						global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor.__IsEmpty,
						(__v) => SetInAppListener (null),
						(__h) => __h.ShouldShowHandler -= value);
			}
		}
		/// <summary>
		/// Factory that AddEventHandler calls only when no live implementor exists; it binds the
		/// new implementor to this object.
		/// </summary>
		global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor __CreateIInAppListenerImplementor ()
		{
			return new global::Com.Telvilin.Sdk.Injector.Inapp.IInAppListenerImplementor (this);
		}


		/// <summary>
		/// Static table keyed by the Java class name, which matches the Register attribute; every
		/// wrapper resolves its methods and the class handle through it, and it is created once for
		/// the type.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/ui/InAppRenderingManager", typeof (InAppRenderingManager));
	}
}
