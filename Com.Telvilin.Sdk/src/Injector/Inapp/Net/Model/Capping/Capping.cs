/*
 * Wraps a Java model object that pairs a type string with a CappingDefinition, so managed code can
 * read and write both through JNI. Each call is found by its JNI signature in the shared _members
 * table. Getters invoke the Java method and wrap the local reference it returns. Setters turn the
 * managed value into a JNI argument and release any temporary reference afterwards. The static cb_
 * fields and their Get...Handler methods build the delegates that let Java reach a managed
 * subclass's override of Definition or Type through the n_ methods.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='Capping']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/capping/Capping", DoNotGenerateAcw=true)]
	public partial class Capping : global::Java.Lang.Object {

		/// <summary>
		/// Gives the raw JNI class handle of the bound Java class, taken from the shared member
		/// table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// One lookup table per type, shared by all instances. It resolves and caches the Java
		/// method and constructor IDs named by the signature strings used in the accessors below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/capping/Capping", typeof (Capping));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type this binding
		/// stands for. The base object uses them when dispatching calls on an instance whose
		/// runtime type may be a managed subclass.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this to wrap a Java object that already exists. The transfer value says
		/// whether this wrapper takes over the passed reference.
		/// </summary>
		protected Capping (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='Capping']/constructor[@name='Capping' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telvilin.sdk.injector.inapp.net.model.capping.CappingDefinition']]"
		[Register (".ctor", "(Ljava/lang/String;Lcom/telvilin/sdk/injector/inapp/net/model/capping/CappingDefinition;)V", "")]
		public unsafe Capping (string? type, global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingDefinition? cappingDefinition) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means this instance is already tied to a Java object, so no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Ljava/lang/String;Lcom/telvilin/sdk/injector/inapp/net/model/capping/CappingDefinition;)V";
			// The type string becomes a local JNI reference here. It is released in finally
			// whether or not construction throws.
			var native_type = JNIEnv.NewString (type);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_type);
				// A null definition becomes a null Java reference. Otherwise the wrapper's
				// existing handle is passed as it is.
				__args [1] = new JniArgumentValue ((cappingDefinition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) cappingDefinition).Handle);
				// Passing the runtime type lets a managed subclass be built through its own Java
				// peer. The Start/Finish pair may allocate first and run the constructor
				// afterwards, so the handle must be set between the two calls.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_type);
					// Keeps the definition wrapper from being collected while its handle is still
					// in use by the Java constructor.
					GC.KeepAlive (cappingDefinition);
			}
		}

		/// <summary>
		/// Cached marshaling delegate for Java calls to getDefinition. It is built on the first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getDefinition;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on the Definition getter. It supplies the delegate that
		/// lets Java calls reach an override of Definition in a managed subclass.
		/// </summary>
		static Delegate GetGetDefinitionHandler ()
		{
			if (cb_getDefinition == null)
				cb_getDefinition = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDefinition);
			return cb_getDefinition;
		}

		/// <summary>
		/// Java reaches this for getDefinition on a managed subclass. It finds the managed peer of
		/// the Java this, reads the possibly overridden Definition, and returns a new local
		/// reference for Java to own.
		/// </summary>
		static IntPtr n_GetDefinition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.Definition);
		}
#pragma warning restore 0169

		static Delegate cb_setDefinition_Lcom_telvilin_sdk_injector_inapp_net_model_capping_CappingDefinition_;
#pragma warning disable 0169
		static Delegate GetSetDefinition_Lcom_telvilin_sdk_injector_inapp_net_model_capping_CappingDefinition_Handler ()
		{
			if (cb_setDefinition_Lcom_telvilin_sdk_injector_inapp_net_model_capping_CappingDefinition_ == null)
				cb_setDefinition_Lcom_telvilin_sdk_injector_inapp_net_model_capping_CappingDefinition_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDefinition_Lcom_telvilin_sdk_injector_inapp_net_model_capping_CappingDefinition_);
			return cb_setDefinition_Lcom_telvilin_sdk_injector_inapp_net_model_capping_CappingDefinition_;
		}

		/// <summary>
		/// Mirrors n_GetDefinition for the setter. The incoming reference belongs to the Java
		/// caller, so it is wrapped with DoNotTransfer and not deleted here.
		/// </summary>
		static void n_SetDefinition_Lcom_telvilin_sdk_injector_inapp_net_model_capping_CappingDefinition_ (IntPtr jnienv, IntPtr native__this, IntPtr native_cappingDefinition)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingDefinition? cappingDefinition = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingDefinition> (native_cappingDefinition, JniHandleOwnership.DoNotTransfer);
			__this.Definition = cappingDefinition;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='Capping']/method[@name='getDefinition' and count(parameter)=0]"
		public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingDefinition? Definition {
			[Register ("getDefinition", "()Lcom/telvilin/sdk/injector/inapp/net/model/capping/CappingDefinition;", "GetGetDefinitionHandler")]
			get {
				const string __id = "getDefinition.()Lcom/telvilin/sdk/injector/inapp/net/model/capping/CappingDefinition;";

				try {
					// The virtual call reaches the Java getDefinition or a Java override of it.
					// The returned local reference is handed to GetObject, which takes ownership
					// of it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingDefinition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDefinition", "(Lcom/telvilin/sdk/injector/inapp/net/model/capping/CappingDefinition;)V", "GetSetDefinition_Lcom_telvilin_sdk_injector_inapp_net_model_capping_CappingDefinition_Handler")]
			set {
				const string __id = "setDefinition.(Lcom/telvilin/sdk/injector/inapp/net/model/capping/CappingDefinition;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as a null Java reference, which matches the nullable property
					// type.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
						// Holds the value wrapper alive until the Java setter has returned, so its
						// handle stays valid during the call.
						GC.KeepAlive (value);
				}
			}
		}


		/// <summary>
		/// Same delegate caching as for Definition, here for getType and setType, which move
		/// strings instead of objects.
		/// </summary>
		static Delegate cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed string is copied into a new Java string, and that local reference is
			// returned to the caller.
			return JNIEnv.NewString (__this.Type);
		}
#pragma warning restore 0169

		static Delegate cb_setType_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.Capping> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java string is read into a managed string without deleting the caller's
			// reference.
			string? type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.Type = type;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='Capping']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe string Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef makes GetString delete the returned local reference after
					// copying its characters.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setType.(Ljava/lang/String;)V";
				// Creates a local Java string for the argument. It is deleted in finally so
				// repeated sets do not pile up local references.
				var native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

	}
}
