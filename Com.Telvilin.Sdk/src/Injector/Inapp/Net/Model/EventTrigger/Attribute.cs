/*
 * Wraps the Java Attribute class as a managed peer with two string properties, Param and Type,
 * each read and written by calling the Java getter or setter through JNI. Calls are resolved by
 * name and JNI signature through the static _members table, which also supplies the class handle
 * and peer type to the base class. Construction either adopts an existing Java object through the
 * protected constructor or creates a new one through the public no-argument constructor. For each
 * property, a pair of static n_ connectors, each with a lazily cached delegate, lets Java calls on
 * a subclassed instance reach the managed override, converting strings between Java and .NET on
 * the way.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.eventTrigger']/class[@name='Attribute']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/eventTrigger/Attribute", DoNotGenerateAcw=true)]
	public class Attribute : global::Java.Lang.Object {

		/// <summary>
		/// Raw handle of the bound Java class from _members, for internal callers that need the
		/// class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "Type is preserved by the Appplication.ThresholdType getter.")]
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

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "Type is preserved by the Appplication.ThresholdType getter.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts an existing Java object; transfer tells whether this wrapper now owns
		/// javaReference. GetObject&lt;Attribute&gt; uses this path when Java hands over an object
		/// that has no managed peer yet.
		/// </summary>
		protected Attribute (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static member table keyed by the JNI class name; every Java method call below is looked
		/// up through it by its name-and-signature id.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/eventTrigger/Attribute", typeof (Attribute));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.eventTrigger']/class[@name='Attribute']/constructor[@name='Attribute' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "<Pending>")]
		public unsafe Attribute () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An existing handle means the Java object is already there, so creation is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() makes the new Java object match the actual managed type, which matters
			// when Attribute is subclassed; SetHandle then owns the returned reference before
			// FinishCreateInstance completes construction.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getParam;
		/// <summary>
		/// Lazily builds and caches the delegate for n_GetParam; the runtime finds this method
		/// through the name in the getter's Register attribute.
		/// </summary>
		static Delegate GetGetParamHandler ()
		{
			if (cb_getParam is null)
				cb_getParam = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetParam);
			return cb_getParam;
		}

		static IntPtr n_GetParam (IntPtr jnienv, IntPtr native__this)
		{
			// Java still owns native__this, hence DoNotTransfer; the string goes back to Java as a
			// new local reference created by NewString.
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Attribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Param);
		}

		static Delegate? cb_setParam_Ljava_lang_String_;
		static Delegate GetSetParam_Ljava_lang_String_Handler ()
		{
			if (cb_setParam_Ljava_lang_String_ is null)
				cb_setParam_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetParam_Ljava_lang_String_);
			return cb_setParam_Ljava_lang_String_;
		}

		static void n_SetParam_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_param)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Attribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The incoming string is only read; its reference stays with the Java caller.
			var param = JNIEnv.GetString (native_param, JniHandleOwnership.DoNotTransfer)!;
			// Setting through the virtual property routes the Java call into any managed override
			// of Param.
			__this.Param = param;
		}

		public virtual unsafe string? Param {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.eventTrigger']/class[@name='Attribute']/method[@name='getParam' and count(parameter)=0]"
			[Register ("getParam", "()Ljava/lang/String;", "GetGetParamHandler")]
			get {
				const string __id = "getParam.()Ljava/lang/String;";

				// Invokes Java getParam; GetString with TransferLocalRef copies the text and
				// releases the returned local reference, so finally has nothing left to release.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				try {
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.eventTrigger']/class[@name='Attribute']/method[@name='setParam' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setParam", "(Ljava/lang/String;)V", "GetSetParam_Ljava_lang_String_Handler")]
			set {
				const string __id = "setParam.(Ljava/lang/String;)V";

				// NewString creates a local reference that is deleted in finally, after setParam
				// returns or throws.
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

		/// <summary>
		/// These connectors serve the Java getType accessor of the Type property and are unrelated
		/// to System.Object.GetType.
		/// </summary>
		static Delegate? cb_getType;
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType is null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Attribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the managed Type property, so a subclass override decides the string Java
			// receives.
			return JNIEnv.NewString (__this.Type);
		}

		static Delegate? cb_setType_Ljava_lang_String_;
		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ is null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Attribute> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// As with Param, the incoming string reference is read without taking ownership.
			var type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer)!;
			__this.Type = type;
		}

		public virtual unsafe string? Type {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.eventTrigger']/class[@name='Attribute']/method[@name='getType' and count(parameter)=0]"
			[Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";

				// Same flow as the Param getter: invoke Java getType and turn the returned local
				// reference into a .NET string.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				try {
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.eventTrigger']/class[@name='Attribute']/method[@name='setType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setType.(Ljava/lang/String;)V";

				// The local reference for the new Java string lives only for the setType call and
				// is freed in finally.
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
