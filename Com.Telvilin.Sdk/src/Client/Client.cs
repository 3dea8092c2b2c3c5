/*
 * Gives .NET code access to a Java account and session client: each public member is a static
 * wrapper that calls the matching static method of the Java class named in _members through JNI.
 * All calls share the one static _members table, which finds each Java method from a constant
 * name-plus-signature id. Strings and dictionaries become JNI local references that each wrapper
 * deletes in a finally block. Wrapped Java objects are passed by handle and kept reachable with
 * GC.KeepAlive until the call returns. Most results come back as IApiCall or IDataApiCall wrappers
 * that take over the returned local reference.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/Client", DoNotGenerateAcw=true)]
	public abstract class Client : global::Java.Lang.Object {

		/// <summary>
		/// Returns the raw JNI class reference held by the shared member table. It is the same
		/// handle ThresholdClass reports, and it belongs to _members rather than to the caller, so
		/// code that reads it should not delete it.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hidden from the debugger and from editor completion because this property is runtime
		/// plumbing rather than part of the account API that callers use.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Exposes the same member table the static calls use, so the base class resolves
			// instance calls against com/telvilin/sdk/client/Client.
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the Java.Lang.Object base which Java class this
		/// wrapper binds. The base compares these values with the instance's runtime type to tell a
		/// plain instance of the bound type from a managed subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is typeof(Client), the type given to the XAPeerMembers constructor
			// below. Because Client is abstract, every live instance is a subclass, so this value
			// always differs from GetType() on a real object.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a Java object already exists and only a managed wrapper has to be built around
		/// it. The transfer value says whether this wrapper takes over javaReference or leaves its
		/// lifetime with whoever passed it in.
		/// </summary>
		protected Client (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "()V", "")]
		public unsafe Client () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Ties this constructor to the Java no-argument constructor; the same id is passed to
			// both the start and the finish steps below, so the two must agree.
			const string __id = "()V";
			// A non-zero handle at this point means a Java object is already bound to this
			// instance, for example when the Java side created the object and the runtime is
			// building its managed peer, so a second Java object must not be made.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// Client is abstract, so GetType() is always a subclass. Passing it makes the Java
			// object match that managed subclass rather than com/telvilin/sdk/client/Client. The
			// "()V" id must name a no-argument Java constructor.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// The wrapper takes over the new local reference before FinishCreateInstance runs, so
			// this instance is already bound to its Java object when construction is finished.
			// Doing the finish step first would leave the instance without a handle during that
			// step.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}
		/// <summary>
		/// Shared by every member of this class: it resolves each __id string to a JNI method ID
		/// against the Java class named here and reuses that ID on later calls. As a static
		/// readonly field with an initializer, it is set before any static property or method of
		/// the class can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/Client", typeof (Client));

		/// <summary>
		/// Each read makes a fresh JNI call to the Java getter and wraps what it returns. Nothing
		/// is cached on the .NET side, so code that needs the same call object twice should keep
		/// the first result.
		/// </summary>
		public static global::Com.Telvilin.Sdk.Core.Net.IDataApiCall Account {
			[Register ("getAccount", "()Lcom/telvilin/sdk/core/net/IDataApiCall;", "")] get {
				const string __id = "getAccount.()Lcom/telvilin/sdk/core/net/IDataApiCall;";
				// The args pointer is null because the Java getter takes no parameters. The
				// signature inside __id must match the Java declaration exactly, or the lookup of
				// the Java method fails at the first read.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef hands the returned local reference to the wrapper, so the
				// reference is released there and this getter deletes nothing itself.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// A primitive boolean comes back by value, so unlike the object getters there is no
		/// reference to wrap or release and no try/finally is needed.
		/// </summary>
		public static bool IsSignedIn {
			[Register ("isSignedIn", "()Z", "")] get {
				const string __id = "isSignedIn.()Z";
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same pattern as Account but bound to the getter named in __id; the result is an
		/// IDataApiCall wrapper, not a token string.
		/// </summary>
		public static global::Com.Telvilin.Sdk.Core.Net.IDataApiCall Token {
			[Register ("getToken", "()Lcom/telvilin/sdk/core/net/IDataApiCall;", "")] get {
				const string __id = "getToken.()Lcom/telvilin/sdk/core/net/IDataApiCall;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public static string Uuid {
			[Register ("getUuid", "()Ljava/lang/String;", "")] get {
				const string __id = "getUuid.()Ljava/lang/String;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetString copies the Java string into a .NET string and, because of
				// TransferLocalRef, disposes of the local reference in the same step, so this
				// getter needs no finally block.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='activateAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("activateAccount", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall ActivateAccount (string? email)
		{
			const string __id = "activateAccount.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			// The .NET string is copied into a new Java string held by a local reference. It is
			// created before the try so that the finally block below has a handle to delete.
			IntPtr native_email = JNIEnv.NewString (email);
			try {
				// stackalloc puts the one-slot argument array on this method's stack, so it needs
				// no freeing. Its length has to equal the parameter count in the JNI signature,
				// here one String.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_email);
				// Runs the static Java method with the argument array. If the Java method throws,
				// the error surfaces as a managed exception and the finally block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference straight after the call keeps the per-thread JNI
				// local reference table from filling up when wrappers are called many times in a
				// loop.
				JNIEnv.DeleteLocalRef (native_email);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='authenticate' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telvilin.sdk.client.model.ClientIdentityProvider'] and parameter[3][@type='com.telvilin.sdk.client.model.client.Agreements'] and parameter[4][@type='com.telvilin.sdk.client.model.client.Attributes'] and parameter[5][@type='java.lang.String']]"
		[Register ("authenticate", "(Ljava/lang/String;Lcom/telvilin/sdk/client/model/ClientIdentityProvider;Lcom/telvilin/sdk/client/model/client/Agreements;Lcom/telvilin/sdk/client/model/client/Attributes;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? Authenticate (string? token, global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider? provider, global::Com.Telvilin.Sdk.Client.Model.Client.Agreements? agreements, global::Com.Telvilin.Sdk.Client.Model.Client.Attributes? attributes, string? authId)
		{
			const string __id = "authenticate.(Ljava/lang/String;Lcom/telvilin/sdk/client/model/ClientIdentityProvider;Lcom/telvilin/sdk/client/model/client/Agreements;Lcom/telvilin/sdk/client/model/client/Attributes;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			// Only the two string arguments need converting; the three model arguments are already
			// Java-backed objects and go across by handle.
			IntPtr native_token = JNIEnv.NewString (token);
			IntPtr native_authId = JNIEnv.NewString (authId);
			try {
				// Five slots, in the Java parameter order: token, provider, agreements,
				// attributes, authId. token and authId are both strings, so swapping their slots
				// would still compile and still reach Java with the values crossed.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_token);
				// A null model argument becomes IntPtr.Zero, which Java receives as null. Example:
				// Authenticate(t, null, agreements, null, id) puts IntPtr.Zero in slots 1 and 3
				// and real handles in slots 0, 2 and 4.
				__args [1] = new JniArgumentValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				__args [2] = new JniArgumentValue (agreements == null ? IntPtr.Zero : ((global::Java.Lang.Object) agreements).Handle);
				__args [3] = new JniArgumentValue (attributes == null ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
				__args [4] = new JniArgumentValue (native_authId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				JNIEnv.DeleteLocalRef (native_authId);
				// KeepAlive holds each wrapper reachable until the Java call has returned. Without
				// it the collector could finalize a wrapper whose raw handle is still sitting in
				// the argument array.
				GC.KeepAlive (provider);
				GC.KeepAlive (agreements);
				GC.KeepAlive (attributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='authenticateByFacebook' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telvilin.sdk.client.model.client.Agreements'] and parameter[3][@type='com.telvilin.sdk.client.model.client.Attributes'] and parameter[4][@type='java.lang.String']]"
		[Register ("authenticateByFacebook", "(Ljava/lang/String;Lcom/telvilin/sdk/client/model/client/Agreements;Lcom/telvilin/sdk/client/model/client/Attributes;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? AuthenticateByFacebook (string? facebookToken, global::Com.Telvilin.Sdk.Client.Model.Client.Agreements? agreements, global::Com.Telvilin.Sdk.Client.Model.Client.Attributes? attributes, string? authId)
		{
			const string __id = "authenticateByFacebook.(Ljava/lang/String;Lcom/telvilin/sdk/client/model/client/Agreements;Lcom/telvilin/sdk/client/model/client/Attributes;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_facebookToken = JNIEnv.NewString (facebookToken);
			IntPtr native_authId = JNIEnv.NewString (authId);
			try {
				// Four slots: token, agreements, attributes, authId. Unlike Authenticate there is
				// no identity-provider slot, so the slot numbers of the model arguments shift down
				// by one.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_facebookToken);
				__args [1] = new JniArgumentValue (agreements == null ? IntPtr.Zero : ((global::Java.Lang.Object) agreements).Handle);
				__args [2] = new JniArgumentValue (attributes == null ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
				__args [3] = new JniArgumentValue (native_authId);
				// Passing null for any argument still makes the call; the Java method decides how
				// to treat null values.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_facebookToken);
				JNIEnv.DeleteLocalRef (native_authId);
				GC.KeepAlive (agreements);
				GC.KeepAlive (attributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='authenticateByFacebookIfRegistered' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("authenticateByFacebookIfRegistered", "(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? AuthenticateByFacebookIfRegistered (string? facebookToken, string? authId)
		{
			// Takes only strings, so the finally block just deletes two local references and has
			// no wrapper to keep alive.
			const string __id = "authenticateByFacebookIfRegistered.(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_facebookToken = JNIEnv.NewString (facebookToken);
			IntPtr native_authId = JNIEnv.NewString (authId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_facebookToken);
				__args [1] = new JniArgumentValue (native_authId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper receives whatever reference Java returns; no check on it is made
				// here before it is handed back.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_facebookToken);
				JNIEnv.DeleteLocalRef (native_authId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='authenticateByOAuth' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telvilin.sdk.client.model.client.Agreements'] and parameter[3][@type='com.telvilin.sdk.client.model.client.Attributes'] and parameter[4][@type='java.lang.String']]"
		[Register ("authenticateByOAuth", "(Ljava/lang/String;Lcom/telvilin/sdk/client/model/client/Agreements;Lcom/telvilin/sdk/client/model/client/Attributes;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? AuthenticateByOAuth (string? accessToken, global::Com.Telvilin.Sdk.Client.Model.Client.Agreements? agreements, global::Com.Telvilin.Sdk.Client.Model.Client.Attributes? attributes, string? authId)
		{
			// Same argument layout as AuthenticateByFacebook; only the Java method name inside
			// __id differs, so a mistake in this id would silently call the other Java method.
			const string __id = "authenticateByOAuth.(Ljava/lang/String;Lcom/telvilin/sdk/client/model/client/Agreements;Lcom/telvilin/sdk/client/model/client/Attributes;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			IntPtr native_authId = JNIEnv.NewString (authId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_accessToken);
				__args [1] = new JniArgumentValue (agreements == null ? IntPtr.Zero : ((global::Java.Lang.Object) agreements).Handle);
				__args [2] = new JniArgumentValue (attributes == null ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
				__args [3] = new JniArgumentValue (native_authId);
				// The result is wrapped as IApiCall, matching the return type written at the end
				// of the JNI signature.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessToken);
				JNIEnv.DeleteLocalRef (native_authId);
				GC.KeepAlive (agreements);
				GC.KeepAlive (attributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='authenticateByOAuthIfRegistered' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("authenticateByOAuthIfRegistered", "(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? AuthenticateByOAuthIfRegistered (string? accessToken, string? authId)
		{
			// Two strings and no model objects, so this mirrors AuthenticateByFacebookIfRegistered
			// apart from the Java method name in the id.
			const string __id = "authenticateByOAuthIfRegistered.(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			IntPtr native_authId = JNIEnv.NewString (authId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accessToken);
				__args [1] = new JniArgumentValue (native_authId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessToken);
				JNIEnv.DeleteLocalRef (native_authId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='authenticateConditionally' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telvilin.sdk.client.model.ClientIdentityProvider'] and parameter[3][@type='com.telvilin.sdk.client.model.client.Agreements'] and parameter[4][@type='com.telvilin.sdk.client.model.client.Attributes'] and parameter[5][@type='java.lang.String']]"
		[Register ("authenticateConditionally", "(Ljava/lang/String;Lcom/telvilin/sdk/client/model/ClientIdentityProvider;Lcom/telvilin/sdk/client/model/client/Agreements;Lcom/telvilin/sdk/client/model/client/Attributes;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IDataApiCall? AuthenticateConditionally (string? token, global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider? provider, global::Com.Telvilin.Sdk.Client.Model.Client.Agreements? agreements, global::Com.Telvilin.Sdk.Client.Model.Client.Attributes? attributes, string? authId)
		{
			// Takes the same five arguments as Authenticate but binds a Java method whose JNI
			// signature returns IDataApiCall instead of IApiCall.
			const string __id = "authenticateConditionally.(Ljava/lang/String;Lcom/telvilin/sdk/client/model/ClientIdentityProvider;Lcom/telvilin/sdk/client/model/client/Agreements;Lcom/telvilin/sdk/client/model/client/Attributes;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;";
			IntPtr native_token = JNIEnv.NewString (token);
			IntPtr native_authId = JNIEnv.NewString (authId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (native_token);
				__args [1] = new JniArgumentValue (provider == null ? IntPtr.Zero : ((global::Java.Lang.Object) provider).Handle);
				__args [2] = new JniArgumentValue (agreements == null ? IntPtr.Zero : ((global::Java.Lang.Object) agreements).Handle);
				__args [3] = new JniArgumentValue (attributes == null ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
				__args [4] = new JniArgumentValue (native_authId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The type argument here has to match the return type in the signature above;
				// wrapping it as IApiCall instead would give callers the wrong interface.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
				JNIEnv.DeleteLocalRef (native_authId);
				// All three model wrappers are kept alive, one for each handle placed in the
				// argument array.
				GC.KeepAlive (provider);
				GC.KeepAlive (agreements);
				GC.KeepAlive (attributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='changeApiKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("changeApiKey", "(Ljava/lang/String;)V", "")]
		public static unsafe void ChangeApiKey (string? apiKey)
		{
			// A void Java method, so InvokeVoidMethod is used and there is no result reference to
			// wrap.
			const string __id = "changeApiKey.(Ljava/lang/String;)V";
			IntPtr native_apiKey = JNIEnv.NewString (apiKey);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_apiKey);
				// Any exception from the Java side propagates to the caller after the finally
				// block deletes the string reference.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_apiKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='changePassword' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("changePassword", "(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? ChangePassword (string? oldPassword, string? password)
		{
			// Both passwords become Java strings held by local references, which are deleted in
			// the finally block whether the call returns or throws.
			const string __id = "changePassword.(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_oldPassword = JNIEnv.NewString (oldPassword);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_oldPassword);
				// oldPassword is slot 0 and password slot 1; both are plain strings, so swapping
				// them here would compile and pass the values to the wrong Java parameters.
				__args [1] = new JniArgumentValue (native_password);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_oldPassword);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='confirmAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("confirmAccount", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall ConfirmAccount (string? token)
		{
			// One string argument; the returned call object is wrapped as IApiCall like most of
			// the account operations.
			const string __id = "confirmAccount.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_token);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='confirmAccountActivationByPin' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("confirmAccountActivationByPin", "(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? ConfirmAccountActivationByPin (string? pinCode, string? email)
		{
			// pinCode is slot 0 and email slot 1, matching the Java signature. Both are strings,
			// so the compiler cannot catch a swap of the two.
			const string __id = "confirmAccountActivationByPin.(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_pinCode = JNIEnv.NewString (pinCode);
			IntPtr native_email = JNIEnv.NewString (email);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_pinCode);
				__args [1] = new JniArgumentValue (native_email);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_pinCode);
				JNIEnv.DeleteLocalRef (native_email);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='confirmEmailChange' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("confirmEmailChange", "(Ljava/lang/String;Z)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? ConfirmEmailChange (string? token, bool newsletterAgreement)
		{
			// One string needs a local reference; the boolean does not.
			const string __id = "confirmEmailChange.(Ljava/lang/String;Z)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_token = JNIEnv.NewString (token);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_token);
				// The C# bool is passed as a JNI primitive boolean, shown as Z in the signature,
				// so it needs no local reference and nothing in the finally block.
				__args [1] = new JniArgumentValue (newsletterAgreement);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_token);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='confirmPasswordReset' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.client.model.password.PasswordResetConfirmation']]"
		[Register ("confirmPasswordReset", "(Lcom/telvilin/sdk/client/model/password/PasswordResetConfirmation;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall ConfirmPasswordReset (global::Com.Telvilin.Sdk.Client.Model.Password.PasswordResetConfirmation? resetConfirmation)
		{
			const string __id = "confirmPasswordReset.(Lcom/telvilin/sdk/client/model/password/PasswordResetConfirmation;)Lcom/telvilin/sdk/core/net/IApiCall;";
			// No string is converted here, so the try exists only so that the finally block keeps
			// resetConfirmation reachable across the call.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resetConfirmation == null ? IntPtr.Zero : ((global::Java.Lang.Object) resetConfirmation).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (resetConfirmation);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='confirmPhoneUpdate' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.Boolean']]"
		[Register ("confirmPhoneUpdate", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? ConfirmPhoneUpdate (string? phone, string? confirmationCode, global::Java.Lang.Boolean? smsAgreement)
		{
			// Two strings and one boxed boolean; only the strings are deleted afterwards, while
			// the boxed value is a wrapper kept alive instead.
			const string __id = "confirmPhoneUpdate.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/Boolean;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_phone = JNIEnv.NewString (phone);
			IntPtr native_confirmationCode = JNIEnv.NewString (confirmationCode);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_phone);
				__args [1] = new JniArgumentValue (native_confirmationCode);
				// smsAgreement is a boxed java.lang.Boolean object, not a primitive, so it has
				// three states: null passes Java null, while Java.Lang.Boolean.True or False pass
				// that object's handle.
				__args [2] = new JniArgumentValue (smsAgreement == null ? IntPtr.Zero : ((global::Java.Lang.Object) smsAgreement).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_phone);
				JNIEnv.DeleteLocalRef (native_confirmationCode);
				GC.KeepAlive (smsAgreement);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='deleteAccount' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deleteAccount", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall DeleteAccount (string? password)
		{
			// The Java class has two deleteAccount methods. The signature in __id picks the one
			// taking a single String, and C# picks this wrapper over the three-argument one by
			// argument count.
			const string __id = "deleteAccount.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_password);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='deleteAccount' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.telvilin.sdk.client.model.ClientIdentityProvider'] and parameter[3][@type='java.lang.String']]"
		[Register ("deleteAccount", "(Ljava/lang/String;Lcom/telvilin/sdk/client/model/ClientIdentityProvider;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? DeleteAccount (string? clientAuthFactor, global::Com.Telvilin.Sdk.Client.Model.ClientIdentityProvider? clientIdentityProvider, string? authId)
		{
			// Binds the three-parameter Java overload; slot 1 carries the identity provider's
			// handle, or IntPtr.Zero when it is null.
			const string __id = "deleteAccount.(Ljava/lang/String;Lcom/telvilin/sdk/client/model/ClientIdentityProvider;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_clientAuthFactor = JNIEnv.NewString (clientAuthFactor);
			IntPtr native_authId = JNIEnv.NewString (authId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_clientAuthFactor);
				__args [1] = new JniArgumentValue (clientIdentityProvider == null ? IntPtr.Zero : ((global::Java.Lang.Object) clientIdentityProvider).Handle);
				__args [2] = new JniArgumentValue (native_authId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both string references are deleted and the provider wrapper is kept alive,
				// covering every handle placed in the argument array.
				JNIEnv.DeleteLocalRef (native_clientAuthFactor);
				JNIEnv.DeleteLocalRef (native_authId);
				GC.KeepAlive (clientIdentityProvider);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='deleteAccountByFacebook' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("deleteAccountByFacebook", "(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? DeleteAccountByFacebook (string? facebookToken, string? uuid)
		{
			// Two strings in Java order, token first and uuid second; nothing else is passed.
			const string __id = "deleteAccountByFacebook.(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_facebookToken = JNIEnv.NewString (facebookToken);
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_facebookToken);
				__args [1] = new JniArgumentValue (native_uuid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_facebookToken);
				JNIEnv.DeleteLocalRef (native_uuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='deleteAccountByOAuth' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("deleteAccountByOAuth", "(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? DeleteAccountByOAuth (string? accessToken, string? uuid)
		{
			// Same layout as DeleteAccountByFacebook; only the Java method name in the id differs.
			const string __id = "deleteAccountByOAuth.(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_accessToken = JNIEnv.NewString (accessToken);
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_accessToken);
				__args [1] = new JniArgumentValue (native_uuid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_accessToken);
				JNIEnv.DeleteLocalRef (native_uuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='destroySession' and count(parameter)=0]"
		[Register ("destroySession", "()V", "")]
		public static unsafe void DestroySession ()
		{
			// No arguments and no result, so nothing is allocated and no try/finally is needed.
			const string __id = "destroySession.()V";
			// The args pointer is null because the Java method takes no parameters.
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='getEvents' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.client.model.client.ClientEventsQuery']]"
		[Register ("getEvents", "(Lcom/telvilin/sdk/client/model/client/ClientEventsQuery;)Lcom/telvilin/sdk/core/net/IDataApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IDataApiCall GetEvents (global::Com.Telvilin.Sdk.Client.Model.Client.ClientEventsQuery? clientEventsQuery)
		{
			// The result is an IDataApiCall, like the Account and Token getters, rather than the
			// IApiCall most other operations return.
			const string __id = "getEvents.(Lcom/telvilin/sdk/client/model/client/ClientEventsQuery;)Lcom/telvilin/sdk/core/net/IDataApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query becomes IntPtr.Zero and is passed to Java as null.
				__args [0] = new JniArgumentValue (clientEventsQuery == null ? IntPtr.Zero : ((global::Java.Lang.Object) clientEventsQuery).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (clientEventsQuery);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='init' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.core.listeners.OnRegisterForPushListener']]"
		[Register ("init", "(Lcom/telvilin/sdk/core/listeners/OnRegisterForPushListener;)V", "")]
		public static unsafe void Init (global::Com.Telvilin.Sdk.Core.Listeners.IOnRegisterForPushListener? listener)
		{
			// A void call that hands a listener to the Java side and returns nothing.
			const string __id = "init.(Lcom/telvilin/sdk/core/listeners/OnRegisterForPushListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The cast needs the listener to derive from Java.Lang.Object. An implementation
				// of the interface that does not will throw InvalidCastException here, before any
				// JNI call is made.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				// KeepAlive covers only the span of this call; any later lifetime of the listener
				// depends on what the Java side does with it.
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='recognizeAnonymous' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.util.HashMap&lt;java.lang.String, java.lang.Object&gt;']]"
		[Register ("recognizeAnonymous", "(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)V", "")]
		public static unsafe void RecognizeAnonymous (string? email, string? customIdentify, global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object?>? parameters)
		{
			// The Java signature asks for a java.util.HashMap specifically, which is why the
			// dictionary is converted through JavaDictionary rather than passed as some other map
			// type.
			const string __id = "recognizeAnonymous.(Ljava/lang/String;Ljava/lang/String;Ljava/util/HashMap;)V";
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_customIdentify = JNIEnv.NewString (customIdentify);
			// The dictionary is turned into a local reference to a Java HashMap, which the finally
			// block deletes along with the two strings. It is converted before the try, after both
			// strings.
			IntPtr native_parameters = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (parameters);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_email);
				__args [1] = new JniArgumentValue (native_customIdentify);
				__args [2] = new JniArgumentValue (native_parameters);
				// A void call, so the caller gets no call object back and learns of failure only
				// through an exception.
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_customIdentify);
				JNIEnv.DeleteLocalRef (native_parameters);
				// Keeps the dictionary reachable until the Java call returns, as the model
				// arguments elsewhere are kept.
				GC.KeepAlive (parameters);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='refreshToken' and count(parameter)=0]"
		[Register ("refreshToken", "()Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall RefreshToken ()
		{
			// No parameters, so there are no conversions and no finally block; the returned
			// reference is still handed to the wrapper.
			const string __id = "refreshToken.()Lcom/telvilin/sdk/core/net/IApiCall;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='regenerateUuid' and count(parameter)=0]"
		[Register ("regenerateUuid", "()Z", "")]
		public static unsafe bool RegenerateUuid ()
		{
			// The Java class has two regenerateUuid methods; this id binds the one with no
			// parameters, and its primitive boolean result is returned as is.
			const string __id = "regenerateUuid.()Z";
			var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, null);
			return __rm;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='regenerateUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("regenerateUuid", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool RegenerateUuid (string? clientIdentifier)
		{
			// Binds the overload taking a String. Passing null for clientIdentifier still calls
			// this overload rather than the parameterless one, because C# resolves the call by
			// argument count.
			const string __id = "regenerateUuid.(Ljava/lang/String;)Z";
			IntPtr native_clientIdentifier = JNIEnv.NewString (clientIdentifier);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_clientIdentifier);
				// A primitive result needs no wrapping; the string reference is still deleted by
				// the finally block.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_clientIdentifier);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='registerAccount' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.client.model.client.RegisterClient']]"
		[Register ("registerAccount", "(Lcom/telvilin/sdk/client/model/client/RegisterClient;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall RegisterAccount (global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient? registerClient)
		{
			// One model argument passed by handle; the try exists only so that the finally block
			// can keep it alive.
			const string __id = "registerAccount.(Lcom/telvilin/sdk/client/model/client/RegisterClient;)Lcom/telvilin/sdk/core/net/IApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null registerClient becomes IntPtr.Zero and reaches Java as null; no check is
				// made here.
				__args [0] = new JniArgumentValue (registerClient == null ? IntPtr.Zero : ((global::Java.Lang.Object) registerClient).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (registerClient);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='registerForPush' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
		[Register ("registerForPush", "(Ljava/lang/String;Z)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall RegisterForPush (string? firebaseId, bool mobilePushAgreement)
		{
			// Only the string needs a local reference; the boolean goes across as a JNI primitive.
			const string __id = "registerForPush.(Ljava/lang/String;Z)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_firebaseId = JNIEnv.NewString (firebaseId);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_firebaseId);
				// mobilePushAgreement fills slot 1 as a primitive boolean, matching Z in the
				// signature.
				__args [1] = new JniArgumentValue (mobilePushAgreement);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_firebaseId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='removeClientStateChangeListener' and count(parameter)=0]"
		[Register ("removeClientStateChangeListener", "()V", "")]
		public static unsafe void RemoveClientStateChangeListener ()
		{
			// Takes no listener argument, so unlike SetOnClientStateChangeListener it cannot name
			// which listener to act on.
			const string __id = "removeClientStateChangeListener.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='requestAccountActivationByPin' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("requestAccountActivationByPin", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall RequestAccountActivationByPin (string? email)
		{
			// One string argument; the shape matches ActivateAccount apart from the Java method
			// name in the id.
			const string __id = "requestAccountActivationByPin.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_email = JNIEnv.NewString (email);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_email);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_email);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='requestEmailChange' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("requestEmailChange", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? RequestEmailChange (string? email, string? password, string? uuid)
		{
			// Three-string overload. The Java method is chosen by this signature, and C# picks it
			// over the four-string one by argument count.
			const string __id = "requestEmailChange.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_password = JNIEnv.NewString (password);
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_email);
				__args [1] = new JniArgumentValue (native_password);
				__args [2] = new JniArgumentValue (native_uuid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// All three local references are deleted whether the call returns or throws.
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_password);
				JNIEnv.DeleteLocalRef (native_uuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='requestEmailChange' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String']]"
		[Register ("requestEmailChange", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? RequestEmailChange (string? email, string? password, string? externalToken, string? authId)
		{
			// Four-string overload of requestEmailChange, bound through its own signature.
			const string __id = "requestEmailChange.(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_password = JNIEnv.NewString (password);
			IntPtr native_externalToken = JNIEnv.NewString (externalToken);
			IntPtr native_authId = JNIEnv.NewString (authId);
			try {
				// Four slots in Java order: email, password, externalToken, authId. All are
				// strings, so a misordered slot would not be caught at compile time.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_email);
				__args [1] = new JniArgumentValue (native_password);
				__args [2] = new JniArgumentValue (native_externalToken);
				__args [3] = new JniArgumentValue (native_authId);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Each of the four local references made above is deleted here, one for each
				// string slot.
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_password);
				JNIEnv.DeleteLocalRef (native_externalToken);
				JNIEnv.DeleteLocalRef (native_authId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='requestEmailChangeByFacebook' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("requestEmailChangeByFacebook", "(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? RequestEmailChangeByFacebook (string? email, string? uuid)
		{
			// Two strings, email then uuid; a separate Java method rather than an overload of
			// requestEmailChange.
			const string __id = "requestEmailChangeByFacebook.(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_uuid = JNIEnv.NewString (uuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_email);
				__args [1] = new JniArgumentValue (native_uuid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_uuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='requestPasswordReset' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.client.model.password.PasswordResetRequest']]"
		[Register ("requestPasswordReset", "(Lcom/telvilin/sdk/client/model/password/PasswordResetRequest;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall RequestPasswordReset (global::Com.Telvilin.Sdk.Client.Model.Password.PasswordResetRequest? resetRequest)
		{
			// One model argument passed by handle, with a finally block that only keeps it alive.
			const string __id = "requestPasswordReset.(Lcom/telvilin/sdk/client/model/password/PasswordResetRequest;)Lcom/telvilin/sdk/core/net/IApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (resetRequest == null ? IntPtr.Zero : ((global::Java.Lang.Object) resetRequest).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (resetRequest);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='requestPhoneUpdate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("requestPhoneUpdate", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? RequestPhoneUpdate (string? phone)
		{
			// One string argument; the result is wrapped as IApiCall.
			const string __id = "requestPhoneUpdate.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_phone = JNIEnv.NewString (phone);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phone);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_phone);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='setOnClientStateChangeListener' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.client.model.listener.OnClientStateChangeListener']]"
		[Register ("setOnClientStateChangeListener", "(Lcom/telvilin/sdk/client/model/listener/OnClientStateChangeListener;)V", "")]
		public static unsafe void SetOnClientStateChangeListener (global::Com.Telvilin.Sdk.Client.Model.Listener.OnClientStateChangeListener? listener)
		{
			// A void call that passes a listener object by handle and returns nothing.
			const string __id = "setOnClientStateChangeListener.(Lcom/telvilin/sdk/client/model/listener/OnClientStateChangeListener;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null listener becomes IntPtr.Zero and reaches Java as null; what Java does
				// with it is decided there.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : ((global::Java.Lang.Object) listener).Handle);
				_members.StaticMethods.InvokeVoidMethod (__id, __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='signIn' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("signIn", "(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall SignIn (string? email, string? password)
		{
			// Email and password go as two strings in that order; the finally block deletes both
			// local references.
			const string __id = "signIn.(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_email);
				__args [1] = new JniArgumentValue (native_password);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='signInConditionally' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register ("signInConditionally", "(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IDataApiCall SignInConditionally (string? email, string? password)
		{
			// Same two strings as SignIn, but the Java method returns IDataApiCall, so the result
			// is wrapped with that type.
			const string __id = "signInConditionally.(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;";
			IntPtr native_email = JNIEnv.NewString (email);
			IntPtr native_password = JNIEnv.NewString (password);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_email);
				__args [1] = new JniArgumentValue (native_password);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The wrapper type matches the return type written at the end of the signature
				// above.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_email);
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='signOut' and count(parameter)=0]"
		[Register ("signOut", "()V", "")]
		public static unsafe void SignOut ()
		{
			// This overload calls the void Java signOut and returns nothing, while SignOut(mode)
			// calls a different Java overload that returns an IApiCall.
			const string __id = "signOut.()V";
			_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='signOut' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.core.types.enums.ClientSignOutMode']]"
		[Register ("signOut", "(Lcom/telvilin/sdk/core/types/enums/ClientSignOutMode;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? SignOut (global::Com.Telvilin.Sdk.Core.Types.Enums.ClientSignOutMode? mode)
		{
			// Selects the signOut overload that takes a mode and returns a call object.
			const string __id = "signOut.(Lcom/telvilin/sdk/core/types/enums/ClientSignOutMode;)Lcom/telvilin/sdk/core/net/IApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// mode is a wrapper for a Java enum value passed by handle; null passes Java null.
				__args [0] = new JniArgumentValue (mode == null ? IntPtr.Zero : ((global::Java.Lang.Object) mode).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (mode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client']/class[@name='Client']/method[@name='updateAccount' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.client.model.UpdateAccountInformation']]"
		[Register ("updateAccount", "(Lcom/telvilin/sdk/client/model/UpdateAccountInformation;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall UpdateAccount (global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? accountInformation)
		{
			// One model argument passed by handle; the finally block only keeps it alive.
			const string __id = "updateAccount.(Lcom/telvilin/sdk/client/model/UpdateAccountInformation;)Lcom/telvilin/sdk/core/net/IApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null accountInformation becomes IntPtr.Zero; the Java method decides how to
				// treat it.
				__args [0] = new JniArgumentValue (accountInformation == null ? IntPtr.Zero : ((global::Java.Lang.Object) accountInformation).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (accountInformation);
			}
		}

	}
}
