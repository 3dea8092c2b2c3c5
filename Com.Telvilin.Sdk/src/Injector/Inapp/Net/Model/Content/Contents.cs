/*
 * Wraps a Java content model that holds a type string and a list of Variant objects, and exposes
 * both as read/write properties. Getters call the Java accessor by its JNI signature through
 * _members and wrap the result. The list getter returns a managed IList over the Java list, and
 * the list setter turns the managed list into a Java list reference before the call. The cb_
 * delegate fields and Get...Handler methods let Java route getType, setType, getVariants and
 * setVariants to a managed subclass's overrides through the n_ entry points.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.content']/class[@name='Contents']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/content/Contents", DoNotGenerateAcw=true)]
	public partial class Contents : global::Java.Lang.Object {


		/// <summary>
		/// Delegate cache for Java calls to getType. GetGetTypeHandler fills it further down.
		/// </summary>
		static Delegate cb_getType;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.content']/class[@name='Contents']/method[@name='getType' and count(parameter)=0]"
		public virtual unsafe string Type {
			[global::Android.Runtime.Register ("getType", "()Ljava/lang/String;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Ljava/lang/String;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setType", "(Ljava/lang/String;)V", "GetSetType_Ljava_lang_String_Handler")]
			set {
				const string __id = "setType.(Ljava/lang/String;)V";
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
		/// Delegate cache for getVariants, filled on first use by GetGetVariantsHandler.
		/// </summary>
		static Delegate cb_getVariants;
		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.content']/class[@name='Contents']/method[@name='getVariants' and count(parameter)=0]"
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant>? Variants {
			[global::Android.Runtime.Register ("getVariants", "()Ljava/util/List;", "GetGetVariantsHandler")]
			get {
				const string __id = "getVariants.()Ljava/util/List;";

				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// FromJniHandle takes over the returned local reference and gives back a list
					// typed with Variant elements.
					return JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setVariants", "(Ljava/util/List;)V", "GetSetVariants_Ljava_util_List_Handler")]
			set {
				const string __id = "setVariants.(Ljava/util/List;)V";
				// Turns the managed list into a local JNI list reference that the Java setter can
				// take. That reference is deleted in finally after the call.
				var native_value = JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
						// Keeps the managed list reachable until the Java call has returned.
						GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Raw JNI class handle for the bound Java class, read from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookup table shared by all instances of this type. The accessors above resolve their
		/// Java methods through it by signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/content/Contents", typeof (Contents));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members; }
		}

		/// <summary>
		/// These two overrides name the Java class and the managed type this binding stands for,
		/// for use by the base object when dispatching.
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
		/// The runtime uses this to wrap an existing Java object instead of creating a new one.
		/// </summary>
		protected Contents (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.content']/class[@name='Contents']/constructor[@name='Contents' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Contents () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java construction when a handle is already attached to this instance.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";

			try {
				// Calls the no-argument Java constructor, passing the runtime type so that a
				// managed subclass gets its own Java peer. The handle is set before
				// FinishCreateInstance completes construction.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for setType, built on first use by GetSetType_Ljava_lang_String_Handler.
		/// </summary>
		static Delegate cb_setType_Ljava_lang_String_;

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetType);
			return cb_getType;
		}

		/// <summary>
		/// Java's getType on a managed subclass lands here. It reads the managed Type and returns
		/// it as a new local Java string.
		/// </summary>
		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.Contents __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.Contents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Type);
		}

		static Delegate GetSetType_Ljava_lang_String_Handler ()
		{
			if (cb_setType_Ljava_lang_String_ == null)
				cb_setType_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetType_Ljava_lang_String_);
			return cb_setType_Ljava_lang_String_;
		}

		/// <summary>
		/// The incoming string reference belongs to the Java caller, so it is read with
		/// DoNotTransfer and left in place.
		/// </summary>
		static void n_SetType_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.Contents __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.Contents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			string? type = JNIEnv.GetString (native_type, JniHandleOwnership.DoNotTransfer);
			__this.Type = type;
		}

		/// <summary>
		/// Delegate cache for setVariants, filled by GetSetVariants_Ljava_util_List_Handler.
		/// </summary>
		static Delegate cb_setVariants_Ljava_util_List_;

		static Delegate GetGetVariantsHandler ()
		{
			if (cb_getVariants == null)
				cb_getVariants = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetVariants);
			return cb_getVariants;
		}

		static IntPtr n_GetVariants (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.Contents __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.Contents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Turns the managed Variants value back into a local JNI list reference for the Java
			// caller.
			return JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant>.ToLocalJniHandle (__this.Variants);
		}

		static Delegate GetSetVariants_Ljava_util_List_Handler ()
		{
			if (cb_setVariants_Ljava_util_List_ == null)
				cb_setVariants_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetVariants_Ljava_util_List_);
			return cb_setVariants_Ljava_util_List_;
		}

		static void n_SetVariants_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_variants)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.Contents __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.Contents> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's Java list without taking ownership of it, so the property setter
			// gets a managed view of that list.
			global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant>? variants = JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Variant.Variant>.FromJniHandle (native_variants, JniHandleOwnership.DoNotTransfer);
			__this.Variants = variants;
		}

	}
}
