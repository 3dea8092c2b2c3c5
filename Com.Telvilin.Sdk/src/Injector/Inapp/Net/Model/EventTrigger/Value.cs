/*
 * Wraps a Java eventTrigger value model made of a type string and a constant held as a plain Java
 * object, with read/write properties for both. Each accessor calls the Java getter or setter by
 * its JNI signature through the shared _members table. Constant passes object handles as they are,
 * while Type copies strings across JNI and releases the temporary Java string. The cb_ fields,
 * their Get...Handler methods and the n_ entry points let Java calls reach overrides of Constant
 * or Type in a managed subclass.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.eventTrigger']/class[@name='Value']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/eventTrigger/Value", DoNotGenerateAcw=true)]
	public partial class Value : global::Java.Lang.Object {


		/// <summary>
		/// Delegate cache for getConstant, filled on first use by GetGetConstantHandler.
		/// </summary>
		static Delegate cb_getConstant;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.eventTrigger']/class[@name='Value']/method[@name='getConstant' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Object Constant {
			[global::Android.Runtime.Register ("getConstant", "()Ljava/lang/Object;", "GetGetConstantHandler")]
			get {
				const string __id = "getConstant.()Ljava/lang/Object;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The constant can be any Java object, so it is wrapped as Java.Lang.Object.
					// Callers that need a narrower type must cast or convert it themselves.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setConstant", "(Ljava/lang/Object;)V", "GetSetConstant_Ljava_lang_Object_Handler")]
			set {
				const string __id = "setConstant.(Ljava/lang/Object;)V";

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a null Java reference. Otherwise the wrapper's
					// existing handle is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
						// Keeps the value wrapper alive until the Java setter has returned.
						GC.KeepAlive (value);
				}
			}
		}


		/// <summary>
		/// Delegate cache for getType, filled by GetGetTypeHandler.
		/// </summary>
		static Delegate cb_getType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.eventTrigger']/class[@name='Value']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe string Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetString copies the Java string. Because of TransferLocalRef, it then
					// deletes the returned local reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setType.(Ljava/lang/String;)V";
				// A local Java string made for the call. It is removed in finally even if the Java
				// setter throws.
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
		/// Raw JNI class handle of the bound Java class, read from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookup table shared by all instances. Every accessor above resolves its Java method
		/// through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/eventTrigger/Value", typeof (Value));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members; }
		}

		/// <summary>
		/// These overrides name the Java class and the managed type this binding stands for, for
		/// dispatch by the base object.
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
		/// The runtime uses this to wrap an existing Java object. The transfer value says who owns
		/// the passed reference.
		/// </summary>
		protected Value (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.eventTrigger']/class[@name='Value']/constructor[@name='Value' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Value () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a handle is already attached, so no new Java object is made.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				// Runs the no-argument Java constructor for the runtime type. The handle is stored
				// between the Start and Finish steps so the second step acts on this instance.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setConstant, built by GetSetConstant_Ljava_lang_Object_Handler.
		/// </summary>
		static Delegate cb_setConstant_Ljava_lang_Object_;

		static Delegate GetGetConstantHandler ()
		{
			if (cb_getConstant == null)
				cb_getConstant = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConstant);
			return cb_getConstant;
		}

		static IntPtr n_GetConstant (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Value __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the managed peer's Constant as a new local reference owned by the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (__this.Constant);
		}
		static Delegate GetSetConstant_Ljava_lang_Object_Handler ()
		{
			if (cb_setConstant_Ljava_lang_Object_ == null)
				cb_setConstant_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetConstant_Ljava_lang_Object_);
			return cb_setConstant_Ljava_lang_Object_;
		}

		static void n_SetConstant_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_constant)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Value __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The caller's reference is borrowed, so the wrapper is obtained with DoNotTransfer
			// and the reference is not deleted.
			global::Java.Lang.Object? constant = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_constant, JniHandleOwnership.DoNotTransfer);
			__this.Constant = constant;
		}

		/// <summary>
		/// Delegate cache for setType, built by GetSetType_Ljava_lang_String_Handler.
		/// </summary>
		static Delegate cb_setType_Ljava_lang_String_;

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Value __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Copies the managed Type into a new local Java string for the caller.
			return JNIEnv.NewString (__this.Type);
		}

		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Value __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.EventTrigger.Value> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the borrowed Java string into a managed string and hands it to the possibly
			// overridden Type setter.
			string? type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.Type = type;
		}

	}
}
