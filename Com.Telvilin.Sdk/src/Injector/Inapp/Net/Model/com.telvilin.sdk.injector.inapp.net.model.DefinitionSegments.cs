/*
 * Exposes a Java object holding one nullable list of InAppDefinition entries under Data. It is
 * created empty through its parameterless constructor and filled afterwards through the Data
 * setter, which converts the C# list into a Java list for the Java setter. The getter wraps the
 * list that Java returns, and the static callbacks let Java reach the Data property when a managed
 * subclass overrides it.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='DefinitionSegments']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/DefinitionSegments", DoNotGenerateAcw=true)]
	public partial class DefinitionSegments : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle taken from _members, matching ThresholdClass.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override JniPeerMembers JniPeerMembers {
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
		/// Runtime entry for wrapping an existing Java instance with the given reference ownership.
		/// </summary>
		protected DefinitionSegments (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Delegate for the Data getter callback, made on first request and reused afterwards.
		/// </summary>
		static Delegate? cb_getData;

		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_GetData));
			return cb_getData;
		}

		/// <summary>
		/// Finds the C# peer without owning the reference and returns a new local reference to a
		/// Java list built from Data.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.DefinitionSegments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.ToLocalJniHandle (__this.Data);
		}

		static Delegate? cb_setData_Ljava_util_List_;

		static Delegate GetSetData_Ljava_util_List_Handler ()
		{
			if (cb_setData_Ljava_util_List_ == null)
				cb_setData_Ljava_util_List_ = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPL_V (n_SetData_Ljava_util_List_));
			return cb_setData_Ljava_util_List_;
		}

		/// <summary>
		/// The incoming list stays owned by Java; the wrapper is assigned through the virtual Data
		/// property.
		/// </summary>
		static void n_SetData_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.DefinitionSegments> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var data = JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.FromJniHandle (native_data, JniHandleOwnership.DoNotTransfer)!;
			__this.Data = data;
		}

		/// <summary>
		/// Creates a Java object with no arguments; Data is set separately afterwards.
		/// </summary>
		[Register (".ctor", "()V", "")]
		public unsafe DefinitionSegments ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A Java object is already attached, so none is created.
			if (Handle != IntPtr.Zero)
				return;

			// With no arguments, null is passed as the argument array and the finally block has
			// nothing to release.
			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Reading calls the Java getter and wraps the returned list, and the wrapper takes over
		/// the local reference.
		/// </summary>
		public unsafe virtual IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>? Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='DefinitionSegments']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Ljava/util/List;", "GetGetDataHandler")]
			get {
				// Key made of the method name and JNI signature; it must match the Java method.
				const string __id = "getData.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setData", "(Ljava/util/List;)V", "GetSetData_Ljava_util_List_Handler")]
			set {
				const string __id = "setData.(Ljava/util/List;)V";
				// The converted list is a local reference for this call only and is deleted in
				// finally after the Java setter returns; KeepAlive holds value until then.
				var native_value = JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Binds the type to the Java class by its JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/DefinitionSegments", typeof (DefinitionSegments));
	}
}
