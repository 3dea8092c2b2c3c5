/*
 * Exposes the Java SDK entry class and its nested Builder to C# by forwarding each call over JNI.
 * A caller gets a Builder only from the static With method, since the Builder constructor is
 * internal. Each setter returns a Builder, so calls chain, and Build ends the chain and returns
 * nothing. Every call converts C# strings to JNI strings, packs the arguments into a stack buffer
 * in the order of the Java signature, and invokes the Java method through the shared _members
 * table. It then frees the temporary references. Telvilin itself carries only the JNI peer
 * plumbing.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core']/class[@name='Telvilin']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/Telvilin", DoNotGenerateAcw=true)]
	public partial class Telvilin : global::Java.Lang.Object {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core']/class[@name='Telvilin.Builder']"
		[global::Android.Runtime.Register ("com/telvilin/sdk/core/Telvilin$Builder", DoNotGenerateAcw=true)]
		public sealed partial class Builder : global::Java.Lang.Object {
			/// <summary>
			/// Binds the Java class path of the nested Builder, with '$' marking the nesting, to
			/// this managed type. Every method below looks up its Java method through this single
			/// static table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/Telvilin$Builder", typeof (Builder));

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Both threshold overrides read from the same _members table, so the Java class handle
			/// and the managed type it reports always describe the same binding.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps a Java Builder reference that already exists; transfer says whether the
			/// wrapper takes over that reference. Being internal, it is not reachable by callers
			/// outside the assembly.
			/// </summary>
			internal Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core']/class[@name='Telvilin.Builder']/method[@name='with' and count(parameter)=3 and parameter[1][@type='android.app.Application'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
			[Register ("with", "(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/Telvilin$Builder;", "")]
			public static unsafe global::Com.Telvilin.Sdk.Core.Telvilin.Builder? With (global::Android.App.Application? application, string? apiKey, string? appName)
			{
				// Creates Java strings as JNI local references. The finally block deletes them
				// whatever the outcome of the call.
				var native_apiKey = global::Android.Runtime.JNIEnv.NewString (apiKey);
				var native_appName = global::Android.Runtime.JNIEnv.NewString (appName);
				// The id joins the Java method name and its JNI signature with a dot. Here three
				// object parameters (L...;) are taken and a Telvilin$Builder object is returned,
				// so a signature that does not match the Java method would fail the lookup.
				const string __id = "with.(Landroid/app/Application;Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/Telvilin$Builder;";
				try {
					// Three slots, filled in the same order as the parameters in the signature
					// above.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// A null Application is passed to Java as a null reference (IntPtr.Zero)
					// rather than dereferenced.
					__args [0] = new JniArgumentValue ((application == null) ? IntPtr.Zero : ((global::Java.Lang.Object) application).Handle);
					__args [1] = new JniArgumentValue (native_apiKey);
					__args [2] = new JniArgumentValue (native_appName);
					// Static dispatch is used because with is a static Java method; no instance is
					// passed.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// TransferLocalRef hands the returned local reference to the managed wrapper,
					// which then owns it, so it is not deleted here.
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Telvilin.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_apiKey);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_appName);
					// Keeps the Application wrapper reachable until the Java call has finished, so
					// its handle cannot be finalized while Java is still using it.
					global::System.GC.KeepAlive (application);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core']/class[@name='Telvilin.Builder']/method[@name='pushRegistrationRequired' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.core.listeners.OnRegisterForPushListener']]"
			[Register ("pushRegistrationRequired", "(Lcom/telvilin/sdk/core/listeners/OnRegisterForPushListener;)Lcom/telvilin/sdk/core/Telvilin$Builder;", "")]
			public unsafe global::Com.Telvilin.Sdk.Core.Telvilin.Builder? PushRegistrationRequired (global::Com.Telvilin.Sdk.Core.Listeners.IOnRegisterForPushListener? listener)
			{
				const string __id = "pushRegistrationRequired.(Lcom/telvilin/sdk/core/listeners/OnRegisterForPushListener;)Lcom/telvilin/sdk/core/Telvilin$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((listener == null) ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
					// Nonvirtual dispatch calls the Builder's own Java method on this instance's
					// handle, and the result is wrapped as a Builder for the next call in the
					// chain.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Telvilin.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Only the listener needs keeping alive here; no JNI strings are created, so
					// nothing else must be freed.
					global::System.GC.KeepAlive (listener);
				}
			}

			[Register ("notificationDefaultChannelId", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/Telvilin$Builder;", "")]
			public unsafe global::Com.Telvilin.Sdk.Core.Telvilin.Builder? NotificationDefaultChannelId (string? p0)
			{
				// The four channel setters share one pattern: one string is converted, passed as
				// the only argument, and deleted in finally after the call returns.
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				const string __id = "notificationDefaultChannelId.(Ljava/lang/String;)Lcom/telvilin/sdk/core/Telvilin$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					// Returns a Builder wrapper for the reference Java returns, which lets the
					// caller keep chaining setters.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Telvilin.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("notificationDefaultChannelName", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/Telvilin$Builder;", "")]
			public unsafe global::Com.Telvilin.Sdk.Core.Telvilin.Builder? NotificationDefaultChannelName (string? p0)
			{
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				const string __id = "notificationDefaultChannelName.(Ljava/lang/String;)Lcom/telvilin/sdk/core/Telvilin$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Telvilin.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("notificationHighPriorityChannelId", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/Telvilin$Builder;", "")]
			public unsafe global::Com.Telvilin.Sdk.Core.Telvilin.Builder? NotificationHighPriorityChannelId (string? p0)
			{
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				const string __id = "notificationHighPriorityChannelId.(Ljava/lang/String;)Lcom/telvilin/sdk/core/Telvilin$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Telvilin.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			[Register ("notificationHighPriorityChannelName", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/Telvilin$Builder;", "")]
			public unsafe global::Com.Telvilin.Sdk.Core.Telvilin.Builder? NotificationHighPriorityChannelName (string? p0)
			{
				var native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
				const string __id = "notificationHighPriorityChannelName.(Ljava/lang/String;)Lcom/telvilin/sdk/core/Telvilin$Builder;";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_p0);
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Telvilin.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core']/class[@name='Telvilin.Builder']/method[@name='build' and count(parameter)=0]"
			[Register ("build", "()V", "")]
			public unsafe void Build ()
			{
				// The signature ()V means no parameters and a void return, so null is passed as
				// the argument buffer and nothing is wrapped.
				const string __id = "build.()V";
				_members.InstanceMethods.InvokeNonvirtualVoidMethod (__id, this, null);
			}
		}

		/// <summary>
		/// The outer class has a table of its own, bound to com/telvilin/sdk/core/Telvilin and kept
		/// apart from the Builder's table above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/core/Telvilin", typeof (Telvilin));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Protected, so only subclasses or the runtime wrapping an existing Java reference create
		/// Telvilin peers.
		/// </summary>
		protected Telvilin (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
