/*
 * Wraps a Java notification record so managed code can construct it and read or write its campaign
 * hash id, campaign title and string-to-string payload through JNI. Java can also call back into
 * managed code through the same members. Managed-to-Java calls go through the static _members
 * descriptor. Each one turns arguments into temporary local references, invokes the Java method by
 * name and signature, and deletes those references afterwards. The static n_ methods run the other
 * way: Java calls them, they find the managed peer, and they route to the virtual properties. Each
 * Get…Handler method builds its callback delegate on the first request and caches it in a static
 * field.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Callback.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.callback.model']/class[@name='NotificationInfo']"
	[Register ("com/telvilin/sdk/injector/callback/model/NotificationInfo", DoNotGenerateAcw=true)]
	public class NotificationInfo : global::Java.Lang.Object {
		/// <summary>
		/// Exposes the JNI class handle held by the shared descriptor, so other code can refer to
		/// the Java class without resolving it again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base class the same static descriptor, so inherited Java.Lang.Object
			// behaviour resolves against this Java type.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// The base class compares an instance's runtime type against this class handle and
			// ThresholdType below when it chooses between virtual and non-virtual Java calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type bound to the descriptor, which is NotificationInfo itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference instead of creating a new Java object; transfer says
		/// whether this wrapper takes ownership of that reference.
		/// </summary>
		protected NotificationInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)V", "")]
		public unsafe NotificationInfo (string? hashId, string? title, global::System.Collections.Generic.IDictionary<string, string>? payload)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already attached to this instance, so
			// creating a second Java object here is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// Each argument becomes a JNI local reference that must be released in the finally
			// block below.
			IntPtr native_hashId = global::Android.Runtime.JNIEnv.NewString (hashId);
			IntPtr native_title = global::Android.Runtime.JNIEnv.NewString (title);
			IntPtr local_payload = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (payload);
			try {
				// Three slots in the order of the constructor signature: hash id, title, payload.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_hashId);
				__args [1] = new JniArgumentValue (native_title);
				__args [2] = new JniArgumentValue (local_payload);
				// StartCreateInstance allocates the Java object for the runtime type of this,
				// which may be a managed subclass.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)V", ((object) this).GetType (), __args);
				// The wrapper must own the new reference before FinishCreateInstance runs the Java
				// constructor, because that call receives this and reads its handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)V", this, __args);
			} finally {
				// The finally block frees the temporary references even if construction throws.
				// KeepAlive keeps the managed payload reachable until the native call has finished
				// with its converted copy.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_hashId);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_title);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (local_payload);
				GC.KeepAlive (payload);
			}
		}

		/// <summary>
		/// Null until Java first asks for the getter callback; the delegate is then reused for
		/// every later request.
		/// </summary>
		static Delegate? cb_getCampaignHashId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on the CampaignHashId getter names this method, so the runtime
		/// calls it when Java needs the native implementation of getCampaignHashId.
		/// </summary>
		static Delegate GetGetCampaignHashIdHandler ()
		{
			if (cb_getCampaignHashId == null)
				cb_getCampaignHashId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignHashId);
			return cb_getCampaignHashId;
		}

		/// <summary>
		/// Java calls this when it invokes getCampaignHashId on an object with a managed peer. The
		/// lookup does not take ownership of the caller's this reference. The property is read
		/// through its virtual accessor so any managed override runs, and a new Java string is
		/// returned to the caller.
		/// </summary>
		static IntPtr n_GetCampaignHashId (IntPtr jnienv, IntPtr native__this)
		{
			NotificationInfo __this = global::Java.Lang.Object.GetObject<NotificationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CampaignHashId);
		}
#pragma warning restore 0169

		static Delegate? cb_setCampaignHashId_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCampaignHashId_Ljava_lang_String_Handler ()
		{
			if (cb_setCampaignHashId_Ljava_lang_String_ == null)
				cb_setCampaignHashId_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCampaignHashId_Ljava_lang_String_);
			return cb_setCampaignHashId_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so it is copied with
		/// DoNotTransfer and left for Java to release.
		/// </summary>
		static void n_SetCampaignHashId_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaignHashId)
		{
			NotificationInfo __this = global::Java.Lang.Object.GetObject<NotificationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? campaignHashId = JNIEnv.GetString (native_campaignHashId, JniHandleOwnership.DoNotTransfer);
			__this.CampaignHashId = campaignHashId;
		}
#pragma warning restore 0169

		public virtual unsafe string? CampaignHashId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.callback.model']/class[@name='NotificationInfo']/method[@name='getCampaignHashId' and count(parameter)=0]"
			[Register ("getCampaignHashId", "()Ljava/lang/String;", "GetGetCampaignHashIdHandler")]
			get {
				 // The Java getter returns a local reference. GetString takes ownership of it with
				 // TransferLocalRef, copies the text into a managed string and releases the
				 // reference.
				 return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCampaignHashId.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.callback.model']/class[@name='NotificationInfo']/method[@name='setCampaignHashId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCampaignHashId", "(Ljava/lang/String;)V", "GetSetCampaignHashId_Ljava_lang_String_Handler")]
			set {
				// Creates one local Java string for the single setter argument and deletes it in
				// finally whether or not the Java call succeeds.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCampaignHashId.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getCampaignTitle;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy caching as the hash id handler, bound to the getCampaignTitle callback.
		/// </summary>
		static Delegate GetGetCampaignTitleHandler ()
		{
			if (cb_getCampaignTitle == null)
				cb_getCampaignTitle = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCampaignTitle);
			return cb_getCampaignTitle;
		}

		/// <summary>
		/// Reads CampaignTitle through the virtual property, so a managed override supplies the
		/// value Java receives.
		/// </summary>
		static IntPtr n_GetCampaignTitle (IntPtr jnienv, IntPtr native__this)
		{
			NotificationInfo __this = global::Java.Lang.Object.GetObject<NotificationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.CampaignTitle);
		}
#pragma warning restore 0169

		static Delegate? cb_setCampaignTitle_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetCampaignTitle_Ljava_lang_String_Handler ()
		{
			if (cb_setCampaignTitle_Ljava_lang_String_ == null)
				cb_setCampaignTitle_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetCampaignTitle_Ljava_lang_String_);
			return cb_setCampaignTitle_Ljava_lang_String_;
		}

		/// <summary>
		/// Copies the Java string without taking ownership and assigns it through the virtual
		/// CampaignTitle setter.
		/// </summary>
		static void n_SetCampaignTitle_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_campaignTitle)
		{
			NotificationInfo __this = global::Java.Lang.Object.GetObject<NotificationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? campaignTitle = JNIEnv.GetString (native_campaignTitle, JniHandleOwnership.DoNotTransfer);
			__this.CampaignTitle = campaignTitle;
		}
#pragma warning restore 0169

		public virtual unsafe string? CampaignTitle {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.callback.model']/class[@name='NotificationInfo']/method[@name='getCampaignTitle' and count(parameter)=0]"
			[Register ("getCampaignTitle", "()Ljava/lang/String;", "GetGetCampaignTitleHandler")]
			get {
				 // Calls the Java getter by its name and signature; the returned local reference
				 // is consumed by GetString.
				 return JNIEnv.GetString (_members.InstanceMethods.InvokeVirtualObjectMethod ("getCampaignTitle.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.callback.model']/class[@name='NotificationInfo']/method[@name='setCampaignTitle' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setCampaignTitle", "(Ljava/lang/String;)V", "GetSetCampaignTitle_Ljava_lang_String_Handler")]
			set {
				// Local string argument for setCampaignTitle, released in finally after the call.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCampaignTitle.(Ljava/lang/String;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate? cb_getPayload;
#pragma warning disable 0169
		static Delegate GetGetPayloadHandler ()
		{
			if (cb_getPayload == null)
				cb_getPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayload);
			return cb_getPayload;
		}

		/// <summary>
		/// Converts the managed dictionary into a local Java map reference that is handed back to
		/// the Java caller.
		/// </summary>
		static IntPtr n_GetPayload (IntPtr jnienv, IntPtr native__this)
		{
			NotificationInfo __this = global::Java.Lang.Object.GetObject<NotificationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Payload);
		}
#pragma warning restore 0169

		static Delegate? cb_setPayload_Ljava_util_HashMap_;
#pragma warning disable 0169
		static Delegate GetSetPayload_Ljava_util_HashMap_Handler ()
		{
			if (cb_setPayload_Ljava_util_HashMap_ == null)
				cb_setPayload_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPayload_Ljava_util_HashMap_);
			return cb_setPayload_Ljava_util_HashMap_;
		}

		/// <summary>
		/// Wraps the incoming Java map without taking ownership, since the reference belongs to the
		/// calling Java frame.
		/// </summary>
		static void n_SetPayload_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_payload)
		{
			NotificationInfo __this = global::Java.Lang.Object.GetObject<NotificationInfo> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The wrapped map may be null when Java passes null, which is why the nullable
			// dictionary type is used.
			global::System.Collections.Generic.IDictionary<string, string>? payload = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_payload, JniHandleOwnership.DoNotTransfer);
			__this.Payload = payload;
		}
#pragma warning restore 0169

		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? Payload {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.callback.model']/class[@name='NotificationInfo']/method[@name='getPayload' and count(parameter)=0]"
			[Register ("getPayload", "()Ljava/util/HashMap;", "GetGetPayloadHandler")]
			get {
				 // The Java getter's local reference is transferred to the dictionary wrapper,
				 // which takes ownership of it.
				 return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod ("getPayload.()Ljava/util/HashMap;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.callback.model']/class[@name='NotificationInfo']/method[@name='setPayload' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
			[Register ("setPayload", "(Ljava/util/HashMap;)V", "GetSetPayload_Ljava_util_HashMap_Handler")]
			set {
				// Converts the assigned dictionary to a local Java map reference for the single
				// setter argument.
				IntPtr native_value = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setPayload.(Ljava/util/HashMap;)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Keeps the managed dictionary reachable until the Java setter has returned,
					// then the temporary reference is already deleted above.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// A single shared descriptor keyed by the Java class name. Every property accessor and
		/// constructor in this class looks up its Java method through it with a "name.signature"
		/// string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/callback/model/NotificationInfo", typeof (NotificationInfo));
	}
}
