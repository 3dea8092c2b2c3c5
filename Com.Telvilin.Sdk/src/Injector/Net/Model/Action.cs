/*
 * Wraps a Java object holding one push-message action, giving managed code its item string, its
 * ActionType and a validation call. Each managed member forwards to the Java method named in its
 * Register attribute, using the JNI IDs held by the shared _members table. Each static n_ method
 * runs the other way: when Java calls that method on a managed subclass, it finds the C# wrapper
 * and runs the C# member instead. The cb_ fields cache the delegates that the Get...Handler
 * connectors hand to the runtime, so each delegate is built at most once.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Net.Model
{
	/// <summary>
	/// <para>Model class to retain action type and payload of remote messages, i.e. push message actions.</para>
	/// </summary>
	/// <java-name>com/telvilin/sdk/injector/net/model/Action</java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/net/model/Action", DoNotGenerateAcw=true)]
	public partial class Action : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Net.Exception.IValidable, global::Java.IO.ISerializable {
		/// <summary>
		/// Each delegate is created by its Get...Handler connector on first request and reused
		/// after that.
		/// </summary>
		static Delegate? cb_getItem;
		static Delegate? cb_getType;
		static Delegate? cb_validate;
		/// <summary>
		/// JNI handle of the Java class, read from _members; ThresholdClass returns the same
		/// handle.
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
		/// The runtime uses this to wrap a Java instance that already exists; transfer says whether
		/// the wrapper takes over the passed reference or leaves it with the caller.
		/// </summary>
		protected Action (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Action () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "()V";
			// A non-zero handle means this wrapper is already bound to a Java object, for example
			// one that Java itself created, so no second Java object is made.
			if (Handle != IntPtr.Zero)
				return;
			// Passing GetType() lets a managed subclass get an instance of its own Java class
			// instead of the base class.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
			// The wrapper takes ownership of the new local reference before FinishCreateInstance
			// completes construction on it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate GetGetItemHandler ()
		{
			// The cast picks the delegate type that matches n_GetItem's parameters.
			if (cb_getItem == null)
				cb_getItem = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetItem);
			return cb_getItem;
		}

		/// <summary>
		/// Java calls on a managed subclass land here; the Java this pointer is mapped to its
		/// managed wrapper without taking ownership, and Item, which may be overridden, goes back
		/// to Java as a new string reference.
		/// </summary>
		static IntPtr n_GetItem (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Net.Model.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Item);
		}

		/// <summary>
		/// <para>Get action item - i.e. the url of link, deeplink, or type of inapp custom action.</para>
		/// </summary>
		/// <java-name>getItem</java-name>
		public virtual unsafe string? Item {
			[global::Android.Runtime.Register ("getItem", "()Ljava/lang/String;", "GetGetItemHandler")]
			get {
				const string __id = "getItem.()Ljava/lang/String;";
				try {
					// If this object is exactly Action, the JNI call is virtual. For a managed
					// subclass, the Java Action method is called directly, so an override that
					// calls base does not loop back into itself.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString release the returned reference once it has
					// been copied into a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetType);
			return cb_getType;
		}

		static IntPtr n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Net.Model.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Hands Java a new local reference to the enum constant's Java object, and the JNI
			// caller owns it.
			return JNIEnv.ToLocalJniHandle (__this.Type);
		}

		/// <summary>
		/// <para>Get action type - i.e. ActionType::OPEN_IN_APP, which is dedicated for performing custom actions, described in the payload.</para>
		/// </summary>
		/// <java-name>getType</java-name>
		public virtual unsafe global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType? Type {
			[global::Android.Runtime.Register ("getType", "()Lcom/telvilin/sdk/injector/net/model/ActionType;", "GetGetTypeHandler")]
			get {
				const string __id = "getType.()Lcom/telvilin/sdk/injector/net/model/ActionType;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Maps the returned enum reference to its managed ActionType wrapper and takes
					// over the local reference.
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.ActionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate GetValidateHandler ()
		{
			if (cb_validate == null)
				cb_validate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Validate);
			return cb_validate;
		}

		/// <summary>
		/// Java's validate on a managed subclass comes through here, so Java callers run the C#
		/// Validate override.
		/// </summary>
		static void n_Validate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Net.Model.Action> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Validate ();
		}

		/// <summary>
		/// <para>Validation, which confirms that Action contains all neccesary information - i.e. the deeplink provided in URL or type of inapp custom action.</para>
		/// </summary>
		/// <java-name>validate</java-name>
		[global::Android.Runtime.Register ("validate", "()V", "GetValidateHandler")]
		public virtual unsafe void Validate ()
		{
			const string __id = "validate.()V";
			try {
				// A Java exception thrown by validate surfaces from this call as a managed Java
				// exception.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type, and every member above resolves its JNI
		/// method through this table.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Dynamically registered as a JNI type.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never), global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/net/model/Action", typeof (Action));
	}
}
