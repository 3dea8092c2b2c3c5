/*
 * Exposes a Java enum to managed code as a sealed class whose four bound constants, DEEP_LINK,
 * OPEN_IN_APP, OPEN_URL and UNKNOWN, are read from Java static fields each time they are accessed.
 * Instances only come from Java: the constructor is internal, and every getter, lookup and array
 * call turns a Java reference into a managed wrapper. Two lookups turn a string into a constant,
 * GetActionType by its API name and ValueOf by the Java enum name, and Values returns the
 * constants in Java declaration order.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Net.Model
{
	/// <summary>
	/// <para>Model enum Type, which describes an type of Action from closed collection.</para>
	/// </summary>
	/// <java-name>com/telvilin/sdk/injector/net/model/ActionType</java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/net/model/ActionType", DoNotGenerateAcw=true)]
	public sealed partial class ActionType : global::Java.Lang.Enum {
		/// <summary>
		/// <para>Enumeration item for identifying type of the Action - a Deeplink See Also Action</para>
		/// </summary>
		/// <java-name>DEEP_LINK</java-name>
		[global::Android.Runtime.Register ("DEEP_LINK")]
		public static global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType DeepLink {
			// Reads the DEEP_LINK static field from the Java class on every access, with no
			// managed cache. GetObject takes the returned local reference and releases it after
			// wrapping.
			get {
				const string __id = "DEEP_LINK.Lcom/telvilin/sdk/injector/net/model/ActionType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Enumeration item for identifying type of the Action - a request for opening an inapp custom action.</para>
		/// </summary>
		/// <java-name>OPEN_IN_APP</java-name>
		[global::Android.Runtime.Register ("OPEN_IN_APP")]
		public static global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType OpenInApp {
			// The same static-field read as DeepLink, for OPEN_IN_APP.
			get {
				const string __id = "OPEN_IN_APP.Lcom/telvilin/sdk/injector/net/model/ActionType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Enumeration item for identifying type of the Action - URL of the WWW</para>
		/// </summary>
		/// <java-name>OPEN_URL</java-name>
		[global::Android.Runtime.Register ("OPEN_URL")]
		public static global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType OpenUrl {
			// The same static-field read as DeepLink, for OPEN_URL.
			get {
				const string __id = "OPEN_URL.Lcom/telvilin/sdk/injector/net/model/ActionType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// <para>Enumeration item for identifying type of the Action - when unknown.</para>
		/// </summary>
		/// <java-name>UNKNOWN</java-name>
		[global::Android.Runtime.Register ("UNKNOWN")]
		public static global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType Unknown {
			// The same static-field read as DeepLink, for UNKNOWN.
			get {
				const string __id = "UNKNOWN.Lcom/telvilin/sdk/injector/net/model/ActionType;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType> (__ret.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// JNI handle of the Java enum class, shared with ThresholdClass through _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically registered as a JNI type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically registered as a JNI type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically registered as a JNI type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Being internal, it stops managed code from creating new constants; wrappers are built
		/// only around enum objects that already exist in Java.
		/// </summary>
		internal ActionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// <para>Get a label/name of the ActionType item.</para>
		/// </summary>
		/// <java-name>getApiName</java-name>
		public unsafe string? ApiName {
			// Registered with an empty connector, so Java calls to getApiName are not routed back
			// into managed code.
			[global::Android.Runtime.Register ("getApiName", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getApiName.()Ljava/lang/String;";
				try {
					// Invoked as abstract, so the JNI call always dispatches virtually on the Java
					// enum object.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Copies the Java string into a managed string and releases the local
					// reference.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// <para>Get an enum, which matches the provided API Name.</para>
		/// </summary>
		/// <java-name>getActionType</java-name>
		[global::Android.Runtime.Register ("getActionType", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/net/model/ActionType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType? GetActionType (string? apiName)
		{
			// The name becomes a Java string local reference, and the finally block deletes it
			// even if the Java lookup throws.
			IntPtr native_apiName = JNIEnv.NewString (apiName);
			try {
				// A one-slot argument array on the stack, carrying the single String parameter.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiName);
				// A static call to Java getActionType; the mapping from API name to constant is
				// done on the Java side.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getActionType.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/net/model/ActionType;", __args);
				// Wraps the returned constant and takes over its local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiName);
			}
		}

		/// <summary>
		/// <para>Android default enum getter.</para>
		/// </summary>
		/// <java-name>valueOf</java-name>
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/net/model/ActionType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType? ValueOf (string? name)
		{
			// Converts the name for Java's enum valueOf, which matches exact constant names:
			// ValueOf("OPEN_URL") yields the same constant as OpenUrl, while ValueOf("open_url")
			// fails with IllegalArgumentException.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/net/model/ActionType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Released in finally so the string reference is freed on success and on exception
				// alike.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		/// <summary>
		/// <para>Android default enum values getter.</para>
		/// </summary>
		/// <java-name>values</java-name>
		[global::Android.Runtime.Register ("values", "()[Lcom/telvilin/sdk/injector/net/model/ActionType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType?[]? Values ()
		{
			const string __id = "values.()[Lcom/telvilin/sdk/injector/net/model/ActionType;";
			try {
				// Java values() returns a new array on each call, so callers can't change the
				// enum's own set.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed array of ActionType wrappers and
				// releases the Java array reference.
				return (global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType?[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType));
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java enum class name to this managed type for all field and method lookups
		/// above.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically registered as a JNI type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/net/model/ActionType", typeof (ActionType));
	}
}
