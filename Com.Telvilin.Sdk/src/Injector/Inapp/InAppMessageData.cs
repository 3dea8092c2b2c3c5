#pragma warning disable 1591

using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp {
	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw=true means no Java wrapper class
	/// is produced for this type, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/InAppMessageData", DoNotGenerateAcw=true)]
	public class InAppMessageData : global::Java.Lang.Object {

		/// <summary>
		/// Per-type cache of the Java class and its method IDs. Every constructor and accessor call
		/// in this class looks methods up here by a "name.signature" key, so the keys must match
		/// the Java signatures exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/InAppMessageData", typeof (InAppMessageData));

		/// <summary>
		/// Cached callback delegates, one per Java accessor. Each stays null until its
		/// Get...Handler method first runs, and is reused after that.
		/// </summary>
		static Delegate? cb_getAdditionalParameters;
		static Delegate? cb_setAdditionalParameters_Ljava_util_HashMap_;
		static Delegate? cb_getCampaignHash;
		static Delegate? cb_setCampaignHash_Ljava_lang_String_;
		static Delegate? cb_getDeepLink;
		static Delegate? cb_setDeepLink_Ljava_lang_String_;
		static Delegate? cb_getTest;
		static Delegate? cb_setTest_Ljava_lang_Boolean_;
		static Delegate? cb_getUrl;
		static Delegate? cb_setUrl_Ljava_lang_String_;
		static Delegate? cb_getVariantId;
		static Delegate? cb_setVariantId_Ljava_lang_String_;
		/// <summary>
		/// JNI handle of the Java class, read from _members rather than looked up again.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used as an override in subclasses.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands this type's member table to the base Java.Lang.Object, so the inherited
			// machinery resolves methods against this Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used as an override in subclasses.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Java class handle that marks where this binding sits in the hierarchy. The base
			// class uses it together with ThresholdType.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Used as an override in subclasses.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass, taken from the same _members table so the
			// two always describe the same class.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, for example when GetObject materializes a
		/// peer in the n_ callbacks. transfer says whether this wrapper takes over the reference or
		/// leaves it with the caller.
		/// </summary>
		protected InAppMessageData (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates a new Java object through its (String, String, HashMap, Boolean) constructor.
		/// DeepLink and Url are not constructor arguments and can only be set afterwards through
		/// their setters.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Ljava/lang/Boolean;)V", "")]
		public unsafe InAppMessageData (string? campaignHash, string? variantId, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? additionalParameters, global::Java.Lang.Boolean? isTest) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call starts with a zero handle. A nonzero handle here means a Java instance
			// is already bound to this wrapper, so a second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// These three local references are created here and released in the finally block. A
			// null string or dictionary gives a zero handle, which reaches Java as null.
			global::System.IntPtr native_campaignHash = global::Android.Runtime.JNIEnv.NewString (campaignHash);
			global::System.IntPtr native_variantId = global::Android.Runtime.JNIEnv.NewString (variantId);
			global::System.IntPtr native_additionalParameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (additionalParameters);
			try {
				// The four slots must follow the order of the Java signature: campaign hash,
				// variant id, parameters, test flag.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_campaignHash);
				__args [1] = new JniArgumentValue (native_variantId);
				__args [2] = new JniArgumentValue (native_additionalParameters);
				// isTest is passed by its own existing handle, and null becomes a zero handle. No
				// new reference is made, so it is not deleted below, only kept alive.
				__args [3] = new JniArgumentValue ((isTest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) isTest).Handle);
				// GetType() passes the runtime type, so a C# subclass is created against its own
				// matching Java class and not this base binding.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Ljava/lang/Boolean;)V", GetType (), __args);
				// Binds the new Java object to this wrapper and takes over its local reference,
				// before FinishCreateInstance completes construction with the same signature and
				// arguments.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;Ljava/lang/Boolean;)V", this, __args);
			} finally {
				// Runs even if creation throws, so the temporary Java strings and the map
				// reference do not pile up in the JNI local reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_campaignHash);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_variantId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_additionalParameters);
				// Keeps the managed argument objects reachable until the Java constructor has
				// returned, because only their raw handles were placed in __args.
				global::System.GC.KeepAlive (additionalParameters);
				global::System.GC.KeepAlive (isTest);
			}
		}

		/// <summary>
		/// Named in the getter's Register attribute. The runtime asks for it when it registers
		/// native methods, so that Java calls to getAdditionalParameters reach
		/// n_GetAdditionalParameters.
		/// </summary>
		static Delegate GetGetAdditionalParametersHandler ()
		{
			if (cb_getAdditionalParameters is null)
				cb_getAdditionalParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalParameters);
			return cb_getAdditionalParameters;
		}

		/// <summary>
		/// Java calls this. DoNotTransfer leaves the this-reference with the JNI caller. The
		/// dictionary from the (possibly overridden) property is returned as a new local reference
		/// for Java to use.
		/// </summary>
		static IntPtr n_GetAdditionalParameters (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (__this.AdditionalParameters);
		}

		static Delegate GetSetAdditionalParameters_Ljava_util_HashMap_Handler ()
		{
			if (cb_setAdditionalParameters_Ljava_util_HashMap_ is null)
				cb_setAdditionalParameters_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdditionalParameters_Ljava_util_HashMap_);
			return cb_setAdditionalParameters_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Callback for Java setAdditionalParameters. The incoming HashMap handle stays owned by
		/// the caller (DoNotTransfer), and the wrapper around it is handed to the virtual setter.
		/// </summary>
		static void n_SetAdditionalParameters_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_additionalParameters)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __additionalParameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native_additionalParameters, JniHandleOwnership.DoNotTransfer)!;
			__this.AdditionalParameters = __additionalParameters;
		}

		/// <summary>
		/// Getter: calls the Java getter virtually and wraps the returned HashMap, taking over its
		/// local reference. Setter: converts the value to a local handle, passes it, then deletes
		/// the handle and keeps the value alive until the call is done.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? AdditionalParameters {
			[global::Android.Runtime.Register ("getAdditionalParameters", "()Ljava/util/HashMap;", "GetGetAdditionalParametersHandler")]
			get {
				const string __id = "getAdditionalParameters.()Ljava/util/HashMap;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setAdditionalParameters", "(Ljava/util/HashMap;)V", "GetSetAdditionalParameters_Ljava_util_HashMap_Handler")]
			set {
				const string __id = "setAdditionalParameters.(Ljava/util/HashMap;)V";
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate factory for the Java getCampaignHash callback. It follows the same lazy caching
		/// pattern as the other handlers.
		/// </summary>
		static Delegate GetGetCampaignHashHandler ()
		{
			if (cb_getCampaignHash is null)
				cb_getCampaignHash = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignHash);
			return cb_getCampaignHash;
		}

		/// <summary>
		/// Reads CampaignHash from the C# peer and returns it to Java as a new Java string. A null
		/// value gives a zero handle.
		/// </summary>
		static IntPtr n_GetCampaignHash (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.CampaignHash);
		}

		static Delegate GetSetCampaignHash_Ljava_lang_String_Handler ()
		{
			if (cb_setCampaignHash_Ljava_lang_String_ is null)
				cb_setCampaignHash_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCampaignHash_Ljava_lang_String_);
			return cb_setCampaignHash_Ljava_lang_String_;
		}

		/// <summary>
		/// Converts the Java string argument to a C# string without taking ownership of the
		/// reference, then runs the virtual setter.
		/// </summary>
		static void n_SetCampaignHash_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHash)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __campaignHash = global::Android.Runtime.JNIEnv.GetString (native_campaignHash, JniHandleOwnership.DoNotTransfer)!;
			__this.CampaignHash = __campaignHash;
		}

		/// <summary>
		/// Getter: converts the returned Java string to a C# string and frees its local reference
		/// (TransferLocalRef). Setter: builds a temporary Java string and deletes it after the
		/// call, so no KeepAlive is needed.
		/// </summary>
		public virtual unsafe string? CampaignHash {
			[global::Android.Runtime.Register ("getCampaignHash", "()Ljava/lang/String;", "GetGetCampaignHashHandler")]
			get {
				const string __id = "getCampaignHash.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setCampaignHash", "(Ljava/lang/String;)V", "GetSetCampaignHash_Ljava_lang_String_Handler")]
			set {
				const string __id = "setCampaignHash.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate factory for the Java getDeepLink callback.
		/// </summary>
		static Delegate GetGetDeepLinkHandler ()
		{
			if (cb_getDeepLink is null)
				cb_getDeepLink = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDeepLink);
			return cb_getDeepLink;
		}

		/// <summary>
		/// Returns the peer's DeepLink as a new Java string for the calling Java code.
		/// </summary>
		static IntPtr n_GetDeepLink (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.DeepLink);
		}

		static Delegate GetSetDeepLink_Ljava_lang_String_Handler ()
		{
			if (cb_setDeepLink_Ljava_lang_String_ is null)
				cb_setDeepLink_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDeepLink_Ljava_lang_String_);
			return cb_setDeepLink_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for setDeepLink. The string argument is read without taking ownership of
		/// its reference.
		/// </summary>
		static void n_SetDeepLink_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_deepLink)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __deepLink = global::Android.Runtime.JNIEnv.GetString (native_deepLink, JniHandleOwnership.DoNotTransfer)!;
			__this.DeepLink = __deepLink;
		}

		/// <summary>
		/// Same string marshalling as CampaignHash: the getter frees the returned reference, and
		/// the setter deletes its temporary Java string in finally.
		/// </summary>
		public virtual unsafe string? DeepLink {
			[global::Android.Runtime.Register ("getDeepLink", "()Ljava/lang/String;", "GetGetDeepLinkHandler")]
			get {
				const string __id = "getDeepLink.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setDeepLink", "(Ljava/lang/String;)V", "GetSetDeepLink_Ljava_lang_String_Handler")]
			set {
				const string __id = "setDeepLink.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate factory for the Java getTest callback.
		/// </summary>
		static Delegate GetGetTestHandler ()
		{
			if (cb_getTest is null)
				cb_getTest = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTest);
			return cb_getTest;
		}

		/// <summary>
		/// Makes a new local reference to the peer's Test Boolean object for Java. Nothing is
		/// created when the value is null.
		/// </summary>
		static IntPtr n_GetTest (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Test);
		}

		static Delegate GetSetTest_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setTest_Ljava_lang_Boolean_ is null)
				cb_setTest_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTest_Ljava_lang_Boolean_);
			return cb_setTest_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the incoming java.lang.Boolean handle without taking ownership and passes it to
		/// the virtual Test setter.
		/// </summary>
		static void n_SetTest_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_test)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __test = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_test, JniHandleOwnership.DoNotTransfer)!;
			__this.Test = __test;
		}

		/// <summary>
		/// The test flag is a nullable java.lang.Boolean and not a bool, so a null flag survives in
		/// both directions.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean? Test {
			[global::Android.Runtime.Register ("getTest", "()Ljava/lang/Boolean;", "GetGetTestHandler")]
			get {
				const string __id = "getTest.()Ljava/lang/Boolean;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setTest", "(Ljava/lang/Boolean;)V", "GetSetTest_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setTest.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the value's own handle and creates no new reference. That is why the
					// finally block only calls KeepAlive and deletes nothing.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate factory for the Java getUrl callback.
		/// </summary>
		static Delegate GetGetUrlHandler ()
		{
			if (cb_getUrl is null)
				cb_getUrl = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUrl);
			return cb_getUrl;
		}

		/// <summary>
		/// Returns the peer's Url to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetUrl (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.Url);
		}

		static Delegate GetSetUrl_Ljava_lang_String_Handler ()
		{
			if (cb_setUrl_Ljava_lang_String_ is null)
				cb_setUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUrl_Ljava_lang_String_);
			return cb_setUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for setUrl. The string reference stays owned by the JNI caller.
		/// </summary>
		static void n_SetUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_url)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __url = global::Android.Runtime.JNIEnv.GetString (native_url, JniHandleOwnership.DoNotTransfer)!;
			__this.Url = __url;
		}

		/// <summary>
		/// String property marshalled like DeepLink. Like DeepLink, it is not set by the
		/// constructor, so it holds whatever the Java object defaults to until the setter runs.
		/// </summary>
		public virtual unsafe string? Url {
			[global::Android.Runtime.Register ("getUrl", "()Ljava/lang/String;", "GetGetUrlHandler")]
			get {
				const string __id = "getUrl.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setUrl", "(Ljava/lang/String;)V", "GetSetUrl_Ljava_lang_String_Handler")]
			set {
				const string __id = "setUrl.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Delegate factory for the Java getVariantId callback. It is the last of the cached
		/// handlers.
		/// </summary>
		static Delegate GetGetVariantIdHandler ()
		{
			if (cb_getVariantId is null)
				cb_getVariantId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetVariantId);
			return cb_getVariantId;
		}

		/// <summary>
		/// Returns the peer's VariantId to Java as a new Java string.
		/// </summary>
		static IntPtr n_GetVariantId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.NewString (__this.VariantId);
		}

		static Delegate GetSetVariantId_Ljava_lang_String_Handler ()
		{
			if (cb_setVariantId_Ljava_lang_String_ is null)
				cb_setVariantId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetVariantId_Ljava_lang_String_);
			return cb_setVariantId_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-to-C# path for setVariantId. It converts the argument, then runs the possibly
		/// overridden C# setter.
		/// </summary>
		static void n_SetVariantId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_variantId)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.InAppMessageData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var __variantId = global::Android.Runtime.JNIEnv.GetString (native_variantId, JniHandleOwnership.DoNotTransfer)!;
			__this.VariantId = __variantId;
		}

		/// <summary>
		/// Same value that the constructor's second argument sets. The getter frees the returned
		/// local reference, and the setter deletes its temporary Java string after the call.
		/// </summary>
		public virtual unsafe string? VariantId {
			[global::Android.Runtime.Register ("getVariantId", "()Ljava/lang/String;", "GetGetVariantIdHandler")]
			get {
				const string __id = "getVariantId.()Ljava/lang/String;";
				try {

					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setVariantId", "(Ljava/lang/String;)V", "GetSetVariantId_Ljava_lang_String_Handler")]
			set {
				const string __id = "setVariantId.(Ljava/lang/String;)V";
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
