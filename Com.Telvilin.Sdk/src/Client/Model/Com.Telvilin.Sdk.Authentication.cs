/*
 * Exposes five Java types from com.telvilin.sdk.client.model to C#: a holder of a status and a
 * list, two payload classes built only from strings, and two Java enums whose constants are read
 * from static fields. Each type keeps one static JniPeerMembers table named after its Java class,
 * and every member follows the same path: build a name-and-signature id, turn managed arguments
 * into JNI local references, call through the table, wrap the result with TransferLocalRef and
 * delete the temporary references in a finally block. AuthConditions also supplies callback
 * handlers so Java calls to its getters and setters can reach managed overrides.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='AuthConditions']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/AuthConditions", DoNotGenerateAcw=true)]
	public class AuthConditions : global::Java.Lang.Object {
		/// <summary>
		/// Shared member table for every AuthConditions call; it resolves the Java class by its JNI
		/// name and caches method ids looked up by the __id strings below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/AuthConditions", typeof (AuthConditions));

		/// <summary>
		/// Cached marshalling delegates, one per Java accessor; each stays null until its
		/// Get...Handler method runs for the first time and is reused afterwards.
		/// </summary>
		static Delegate cb_getConditions;
		static Delegate cb_setConditions_Ljava_util_ArrayList_;
		static Delegate cb_getStatus;
		static Delegate cb_setStatus_Lcom_telvilin_sdk_client_model_ConditionalAuthenticationStatus_;
		/// <summary>
		/// Handle to the Java class object, hiding the base class_ref so code in this type sees
		/// AuthConditions rather than java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this type's table makes base-class member lookups resolve against
		/// AuthConditions instead of the table of a parent type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle reported to the base class for this level of the hierarchy; it matches
		/// class_ref.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed type paired with ThresholdClass; both come from the same table, so they always
		/// describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; with TransferLocalRef the wrapper takes over
		/// the local reference, with DoNotTransfer the caller keeps it.
		/// </summary>
		protected AuthConditions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='AuthConditions']/constructor[@name='AuthConditions' and count(parameter)=2 and parameter[1][@type='com.telvilin.sdk.client.model.ConditionalAuthenticationStatus'] and parameter[2][@type='java.util.ArrayList']]"
		[Register (".ctor", "(Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;Ljava/util/ArrayList;)V", "")]
		public unsafe AuthConditions (global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus status, global::System.Collections.Generic.IList<global::Java.Lang.Object>? conditions) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// JNI signature of the two-argument constructor: a ConditionalAuthenticationStatus,
			// then an ArrayList, returning void.
			const string __id = "(Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;Ljava/util/ArrayList;)V";

			// A handle is already present when the peer was bound before this body ran, for
			// example when Java created the object first; creating a second Java object would
			// orphan it, so construction stops here.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Copies the managed list into a new Java ArrayList held by a local reference that
			// exists only for the constructor call.
			IntPtr native_conditions = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (conditions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null status is sent to Java as a null reference instead of failing on the
				// Handle access.
				__args [0] = new JniArgumentValue ((status == null) ? IntPtr.Zero : ((global::Java.Lang.Object) status).Handle);
				__args [1] = new JniArgumentValue (native_conditions);
				// Creation is split in two: the Java object is obtained first and bound to this
				// peer with SetHandle, then FinishCreateInstance completes construction. Binding
				// between the two steps means the peer already owns a handle during the second
				// step; TransferLocalRef hands the returned local reference to the peer.
				SetHandle (_members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Runs even when construction throws, so the temporary ArrayList reference never
				// stays in the finite JNI local-reference table.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_conditions);
				// Keeps the managed status and list reachable until the JNI call has returned, so
				// neither wrapper can be collected while Java still reads its handle.
				GC.KeepAlive (status);
				GC.KeepAlive (conditions);
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='AuthConditions']/property[@name='conditions']"
		public virtual unsafe global::System.Collections.Generic.IList<global::Java.Lang.Object>? Conditions {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='AuthConditions']/method[@name='getConditions' and count(parameter)=0]"
			[Register ("getConditions", "()Ljava/util/ArrayList;", "GetGetConditionsHandler")]
			get {
				// Name plus JNI signature; the member table uses this string as the key for
				// looking up and caching the Java method id.
				const string __id = "getConditions.()Ljava/util/ArrayList;";
				try {
					// Virtual invocation here lets a managed subclass that overrides Conditions
					// and calls base reach the Java implementation without looping back into its
					// own override.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Wraps the returned ArrayList as a managed IList; TransferLocalRef makes the
					// wrapper responsible for the local reference Java returned.
					return global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='AuthConditions']/method[@name='setConditions' and count(parameter)=1 and parameter[1][@type='java.util.ArrayList']]"
			[Register ("setConditions", "(Ljava/util/ArrayList;)V", "GetSetConditions_Ljava_util_ArrayList_Handler")]
			set {
				// Setter signature: one ArrayList argument, void result.
				const string __id = "setConditions.(Ljava/util/ArrayList;)V";
				// Builds a fresh Java ArrayList from the assigned list; it lives only until the
				// finally block deletes it.
				IntPtr native_value = global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Deleted after the call whether it succeeded or threw.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					// Prevents the assigned list from being collected before Java has finished
					// with the reference made from it.
					GC.KeepAlive (value);
				}
			}
		}

		// Metadata.xml XPath property reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='AuthConditions']/property[@name='status']"
		public virtual unsafe global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='AuthConditions']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;", "GetGetStatusHandler")]
			get {
				// Getter signature returning a ConditionalAuthenticationStatus object.
				const string __id = "getStatus.()Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// GetObject returns the managed peer already registered for that Java enum
					// constant, or creates a wrapper for it, and takes ownership of the returned
					// local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='AuthConditions']/method[@name='setStatus' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.client.model.ConditionalAuthenticationStatus']]"
			[Register ("setStatus", "(Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;)V", "GetSetStatus_Lcom_telvilin_sdk_client_model_ConditionalAuthenticationStatus_Handler")]
			set {
				// Setter signature taking one ConditionalAuthenticationStatus.
				const string __id = "setStatus.(Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is forwarded to Java as a null reference.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps the status wrapper alive for the duration of the JNI call.
					GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Named in the Register attribute of the Conditions getter; when a managed subclass is
		/// registered with Java, this supplies the native callback. The delegate is created once
		/// and cached in cb_getConditions, and CreateDelegate wraps it so a managed exception is
		/// passed back to Java instead of crossing JNI unhandled.
		/// </summary>
		static Delegate GetGetConditionsHandler ()
		{
			if (cb_getConditions == null)
				cb_getConditions = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetConditions);
			return cb_getConditions;
		}

		/// <summary>
		/// Entry point for Java calling getConditions on a managed subclass: it finds the managed
		/// peer, reads the virtual Conditions property so any override runs, and returns a new
		/// local reference to an ArrayList for Java to own.
		/// </summary>
		static IntPtr n_GetConditions (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the reference to this object belongs to the JNI caller and
			// must not be released here.
			global::Com.Telvilin.Sdk.Client.Model.AuthConditions __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.AuthConditions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JavaList<global::Java.Lang.Object>.ToLocalJniHandle (__this.Conditions);
		}

		/// <summary>
		/// Cached the same way as the Conditions getter handler, for the setter callback.
		/// </summary>
		static Delegate GetSetConditions_Ljava_util_ArrayList_Handler ()
		{
			if (cb_setConditions_Ljava_util_ArrayList_ == null)
				cb_setConditions_Ljava_util_ArrayList_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetConditions_Ljava_util_ArrayList_);
			return cb_setConditions_Ljava_util_ArrayList_;
		}

		/// <summary>
		/// Java-to-managed path for setConditions: the incoming ArrayList is wrapped without taking
		/// ownership and assigned through the virtual property, so a managed override sees the
		/// value.
		/// </summary>
		static void n_SetConditions_Ljava_util_ArrayList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_conditions)
		{
			global::Com.Telvilin.Sdk.Client.Model.AuthConditions __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.AuthConditions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<global::Java.Lang.Object>? value = global::Android.Runtime.JavaList<global::Java.Lang.Object>.FromJniHandle (native_conditions, JniHandleOwnership.DoNotTransfer)!;
			__this.Conditions = value;
		}

		/// <summary>
		/// Supplies and caches the callback used when Java calls getStatus on a managed subclass.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		/// <summary>
		/// Reads Status from the managed peer and returns it to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Client.Model.AuthConditions __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.AuthConditions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.Status);
		}

		/// <summary>
		/// Supplies and caches the callback used when Java calls setStatus on a managed subclass.
		/// </summary>
		static Delegate GetSetStatus_Lcom_telvilin_sdk_client_model_ConditionalAuthenticationStatus_Handler ()
		{
			if (cb_setStatus_Lcom_telvilin_sdk_client_model_ConditionalAuthenticationStatus_ == null)
				cb_setStatus_Lcom_telvilin_sdk_client_model_ConditionalAuthenticationStatus_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetStatus_Lcom_telvilin_sdk_client_model_ConditionalAuthenticationStatus_);
			return cb_setStatus_Lcom_telvilin_sdk_client_model_ConditionalAuthenticationStatus_;
		}

		/// <summary>
		/// Maps both incoming references to managed objects without taking ownership, then assigns
		/// through the virtual Status setter.
		/// </summary>
		static void n_SetStatus_Lcom_telvilin_sdk_client_model_ConditionalAuthenticationStatus_ (IntPtr jnienv, IntPtr native__this, IntPtr native_status)
		{
			global::Com.Telvilin.Sdk.Client.Model.AuthConditions __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.AuthConditions> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus? value = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus> (native_status, JniHandleOwnership.DoNotTransfer)!;
			__this.Status = value;
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ChangePasswordPayload']"
	[Register ("com/telvilin/sdk/client/model/ChangePasswordPayload", DoNotGenerateAcw=true)]
	public sealed class ChangePasswordPayload : global::Java.Lang.Object {
		/// <summary>
		/// Member table for ChangePasswordPayload, which exposes only constructors here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/ChangePasswordPayload", typeof (ChangePasswordPayload));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the class is sealed, so this constructor is reachable
		/// only from inside the assembly, mainly for wrapping objects returned from Java.
		/// </summary>
		internal ChangePasswordPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ChangePasswordPayload']/constructor[@name='ChangePasswordPayload' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ChangePasswordPayload (string oldPassword, string password, string deviceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor signature: three java.lang.String arguments, in the order oldPassword,
			// password, deviceId.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			// Skips creating a Java object when this peer is already bound to one.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Each managed string becomes a Java string held by its own local reference; the three
			// are passed positionally, so their order must match the signature.
			IntPtr native_oldPassword = global::Android.Runtime.JNIEnv.NewString (oldPassword);
			IntPtr native_password = global::Android.Runtime.JNIEnv.NewString (password);
			IntPtr native_deviceId = global::Android.Runtime.JNIEnv.NewString (deviceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_oldPassword);
				__args [1] = new JniArgumentValue (native_password);
				__args [2] = new JniArgumentValue (native_deviceId);
				// Creates the Java object, binds it to this peer, then completes construction, the
				// same two-step sequence the AuthConditions constructor uses.
				SetHandle (_members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// All three string references are deleted after the call, including when the
				// constructor throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_oldPassword);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_password);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ClientIdentityProvider']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/ClientIdentityProvider", DoNotGenerateAcw=true)]
	public sealed class ClientIdentityProvider : global::Java.Lang.Enum {
		/// <summary>
		/// Member table for the ClientIdentityProvider enum; its constants are Java static fields,
		/// not C# enum values.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/ClientIdentityProvider", typeof (ClientIdentityProvider));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ClientIdentityProvider']/field[@name='FACEBOOK']"
		[Register ("FACEBOOK")]
		public static global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider Facebook {
			get {
				// Each read fetches the static field through JNI and maps it to its managed peer,
				// so the property does no caching of its own; the field key joins the field name
				// and its type signature.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider> (_members.StaticFields.GetObjectValue ("FACEBOOK.Lcom/telvilin/sdk/client/model/ClientIdentityProvider;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ClientIdentityProvider']/field[@name='GOOGLE']"
		[Register ("GOOGLE")]
		public static global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider Google {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider> (_members.StaticFields.GetObjectValue ("GOOGLE.Lcom/telvilin/sdk/client/model/ClientIdentityProvider;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ClientIdentityProvider']/field[@name='OAUTH']"
		[Register ("OAUTH")]
		public static global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider Oauth {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider> (_members.StaticFields.GetObjectValue ("OAUTH.Lcom/telvilin/sdk/client/model/ClientIdentityProvider;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ClientIdentityProvider']/field[@name='TELVILIN']"
		[Register ("TELVILIN")]
		public static global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider Telvilin {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider> (_members.StaticFields.GetObjectValue ("TELVILIN.Lcom/telvilin/sdk/client/model/ClientIdentityProvider;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Java class handle of the enum, hiding the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so instances come only from Java: the static properties, GetByProvider,
		/// ValueOf and Values.
		/// </summary>
		internal ClientIdentityProvider (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Read-only; it has no setter because the Java type is bound with a getter only.
		/// </summary>
		public unsafe string Provider {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ClientIdentityProvider']/method[@name='getProvider' and count(parameter)=0]"
			[Register ("getProvider", "()Ljava/lang/String;", "")]
			get {
				// Signature of a getter with no arguments returning a java.lang.String.
				const string __id = "getProvider.()Ljava/lang/String;";
				try {
					// Calls getProvider with ordinary virtual dispatch, so Java selects the
					// implementation for the actual constant.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Converts the Java string to a managed string and releases the local
					// reference it came with.
					return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ClientIdentityProvider']/method[@name='getByProvider' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getByProvider", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/ClientIdentityProvider;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider GetByProvider (string provider)
		{
			// Static lookup from a provider string to a constant; how unmatched input is handled
			// is decided by the Java method it calls.
			const string __id = "getByProvider.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/ClientIdentityProvider;";
			// The argument is turned into a Java string held by a local reference that the finally
			// block deletes.
			IntPtr native_provider = global::Android.Runtime.JNIEnv.NewString (provider);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_provider);
				// Static call, so no instance handle is passed, only the argument array.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_provider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ClientIdentityProvider']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/ClientIdentityProvider;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider ValueOf (string name)
		{
			// Java's Enum.valueOf matches the constant name exactly and case-sensitively: "GOOGLE"
			// returns the Google constant, while "Google" makes Java throw
			// IllegalArgumentException, which reaches the caller as a managed exception.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/ClientIdentityProvider;";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Static call on the enum class with the name as its single argument.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Frees the name string's local reference whether or not a constant was found.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ClientIdentityProvider']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/client/model/ClientIdentityProvider;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider[] Values ()
		{
			// Signature of values(): no arguments, returning an array of the enum type.
			const string __id = "values.()[Lcom/telvilin/sdk/client/model/ClientIdentityProvider;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's values() returns a new array of the constants in declaration order;
				// GetArray copies it into a managed array of peers and takes over the returned
				// local reference.
				return (global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider));
			} finally {
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ClientPinConfirmationPayload']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/ClientPinConfirmationPayload", DoNotGenerateAcw=true)]
	public class ClientPinConfirmationPayload : global::Java.Lang.Object {
		/// <summary>
		/// Member table for ClientPinConfirmationPayload, which exposes only constructors here.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/ClientPinConfirmationPayload", typeof (ClientPinConfirmationPayload));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, because the class is not sealed and subclasses need a way to wrap existing
		/// Java references.
		/// </summary>
		protected ClientPinConfirmationPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ClientPinConfirmationPayload']/constructor[@name='ClientPinConfirmationPayload' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe ClientPinConfirmationPayload (string pinCode, string uuid, string email, string deviceId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructor signature: four java.lang.String arguments.
			const string __id = "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V";

			// Returns early when this peer is already bound, so a subclass that set the handle
			// does not get a second Java object.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// One local Java string is made per argument, in the order pinCode, uuid, email,
			// deviceId, which must match the four slots of the signature.
			IntPtr native_pinCode = global::Android.Runtime.JNIEnv.NewString (pinCode);
			IntPtr native_uuid = global::Android.Runtime.JNIEnv.NewString (uuid);
			IntPtr native_email = global::Android.Runtime.JNIEnv.NewString (email);
			IntPtr native_deviceId = global::Android.Runtime.JNIEnv.NewString (deviceId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_pinCode);
				__args [1] = new JniArgumentValue (native_uuid);
				__args [2] = new JniArgumentValue (native_email);
				__args [3] = new JniArgumentValue (native_deviceId);
				// Two-step creation: obtain and bind the Java object, then finish its construction
				// with the same arguments.
				SetHandle (_members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args).Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Releases all four string references after the constructor call, on success or
				// failure.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_pinCode);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uuid);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_email);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ConditionalAuthenticationStatus']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/ConditionalAuthenticationStatus", DoNotGenerateAcw=true)]
	public sealed class ConditionalAuthenticationStatus : global::Java.Lang.Enum {
		/// <summary>
		/// Member table for the ConditionalAuthenticationStatus enum, whose constants are read from
		/// Java static fields.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/ConditionalAuthenticationStatus", typeof (ConditionalAuthenticationStatus));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ConditionalAuthenticationStatus']/field[@name='ACTIVATION_REQUIRED']"
		[Register ("ACTIVATION_REQUIRED")]
		public static global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus ActivationRequired {
			get {
				// Fetches the static field through JNI on every read and maps it to its managed
				// peer; the same pattern holds for each constant below.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus> (_members.StaticFields.GetObjectValue ("ACTIVATION_REQUIRED.Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ConditionalAuthenticationStatus']/field[@name='APPROVAL_REQUIRED']"
		[Register ("APPROVAL_REQUIRED")]
		public static global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus ApprovalRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus> (_members.StaticFields.GetObjectValue ("APPROVAL_REQUIRED.Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ConditionalAuthenticationStatus']/field[@name='MFA_REQUIRED']"
		[Register ("MFA_REQUIRED")]
		public static global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus MfaRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus> (_members.StaticFields.GetObjectValue ("MFA_REQUIRED.Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ConditionalAuthenticationStatus']/field[@name='PIN_ACTIVATION_REQUIRED']"
		[Register ("PIN_ACTIVATION_REQUIRED")]
		public static global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus PinActivationRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus> (_members.StaticFields.GetObjectValue ("PIN_ACTIVATION_REQUIRED.Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ConditionalAuthenticationStatus']/field[@name='REGISTRATION_REQUIRED']"
		[Register ("REGISTRATION_REQUIRED")]
		public static global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus RegistrationRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus> (_members.StaticFields.GetObjectValue ("REGISTRATION_REQUIRED.Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ConditionalAuthenticationStatus']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public static global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus Success {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus> (_members.StaticFields.GetObjectValue ("SUCCESS.Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ConditionalAuthenticationStatus']/field[@name='TERMS_ACCEPTANCE_REQUIRED']"
		[Register ("TERMS_ACCEPTANCE_REQUIRED")]
		public static global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus TermsAcceptanceRequired {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus> (_members.StaticFields.GetObjectValue ("TERMS_ACCEPTANCE_REQUIRED.Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ConditionalAuthenticationStatus']/field[@name='UNAUTHORIZED']"
		[Register ("UNAUTHORIZED")]
		public static global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus Unauthorized {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus> (_members.StaticFields.GetObjectValue ("UNAUTHORIZED.Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Java class handle of this enum, hiding the base class_ref.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so status values are obtained only from Java through the static properties,
		/// ValueOf or Values.
		/// </summary>
		internal ConditionalAuthenticationStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ConditionalAuthenticationStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus ValueOf (string name)
		{
			// Signature of valueOf taking a String and returning this enum type.
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;";
			IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java matches the name exactly: "SUCCESS" yields the Success constant, while
				// "success" causes an IllegalArgumentException in Java that is rethrown to the
				// caller.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Deletes the name string's local reference on both the success and exception
				// paths.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='ConditionalAuthenticationStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus[] Values ()
		{
			// Signature of values() for this enum: no arguments, returning an array of the enum
			// type.
			const string __id = "values.()[Lcom/telvilin/sdk/client/model/ConditionalAuthenticationStatus;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java returns the constants in declaration order, and GetArray turns that Java
				// array into a managed array of peers, taking over the local reference.
				return (global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Client.Model.ConditionalAuthenticationStatus));
			} finally {
			}
		}

	}
}
