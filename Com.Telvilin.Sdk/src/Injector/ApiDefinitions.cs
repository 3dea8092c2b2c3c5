/*
 * Exposes a Java injector class and its silent-command class to C# through JNI. Every static
 * member of Injector forwards to a Java static method of the same name, looked up on a shared
 * JniPeerMembers table by a "name.signature" key. Arguments are turned into JNI handles first:
 * dictionaries become Java Map local references, strings become Java string local references, and
 * Java-backed objects pass their existing Handle, or zero for null. Local references created by
 * the wrapper are deleted in finally blocks after the call. SilentCommand works in both
 * directions: its getters call into Java, and static n_ callbacks let Java reach overrides on a
 * managed subclass. InjectorInvoker gives the runtime a concrete type to wrap Injector instances
 * that come back from Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/Injector", DoNotGenerateAcw=true)]
	public abstract class Injector : global::Java.Lang.Object {
		/// <summary>
		/// Holds the JNI class lookup and method-ID cache for the Java class. Every static and
		/// instance call in Injector resolves its method through this one field, so the class path
		/// string must match the Java class name exactly for any lookup to succeed.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/Injector", typeof (Injector));

		/// <summary>
		/// Raw JNI class handle, visible inside this assembly. It is the same handle that
		/// ThresholdClass returns, so both always name the same Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes calls routed through the Java.Lang.Object base
			// resolve against this Java class's methods rather than java.lang.Object's.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1971:Avoid non-ReadOnly IntPtr fields in types annotated with ClassAttribute.", Justification="This is whole point of the IntPtr field.")]
		protected override IntPtr ThresholdClass {
			// Paired with ThresholdType below, this tells the invocation helpers which Java class
			// and managed type this binding stands for. They use it when deciding how to dispatch
			// virtual calls.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1971:Avoid non-ReadOnly IntPtr fields in types annotated with ClassAttribute.", Justification="This is whole point of the IntPtr field.")]
		protected override global::System.Type ThresholdType {
			// ManagedPeerType is the type passed to XAPeerMembers above, here typeof(Injector). A
			// managed subclass therefore differs from it, and the helpers can detect that.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one. The transfer value says
		/// whether this wrapper takes over a local reference, a global reference, or neither,
		/// leaving the reference with the caller.
		/// </summary>
		protected Injector (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/constructor[@name='Injector' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Injector () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached before this body runs, for example when construction
			// was started from the Java side, returning here stops a second Java object from being
			// made for the same wrapper.
			if (Handle != IntPtr.Zero)
				return;

			// Creation is split around SetHandle so that the wrapper is bound to its Java object
			// before construction completes. Passing GetType() lets a managed subclass be created
			// as its own Java type rather than as the base class.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the local reference to the wrapper, which keeps its own
			// reference and releases the local one. That is why no DeleteLocalRef appears in this
			// constructor.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		public static unsafe bool IsLoadedWalkthroughUnique {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='isLoadedWalkthroughUnique' and count(parameter)=0]"
			[Register ("isLoadedWalkthroughUnique", "()Z", "")]
			get {
				// Each read makes a fresh static JNI call and nothing is cached on the managed
				// side. Two reads can return different values if the Java state changes between
				// them.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isLoadedWalkthroughUnique.()Z", null);
				return __rm;
			}
		}

		public static unsafe bool IsWalkthroughLoaded {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='isWalkthroughLoaded' and count(parameter)=0]"
			[Register ("isWalkthroughLoaded", "()Z", "")]
			get {
				// Same pattern as IsLoadedWalkthroughUnique: every read is a live Java query with
				// no arguments.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isWalkthroughLoaded.()Z", null);
				return __rm;
			}
		}

		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IDataApiCall Pushes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='getPushes' and count(parameter)=0]"
			[Register ("getPushes", "()Lcom/telvilin/sdk/core/net/IDataApiCall;", "")]
			get {
				// The returned local reference is wrapped as an IDataApiCall. GetObject reuses an
				// existing managed peer for that Java object when there is one, creates one
				// otherwise, and yields null for a zero handle.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (_members.StaticMethods.InvokeObjectMethod ("getPushes.()Lcom/telvilin/sdk/core/net/IDataApiCall;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='decryptPushPayload' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("decryptPushPayload", "(Ljava/util/Map;)Ljava/util/Map;", "")]
		public static unsafe global::System.Collections.Generic.IDictionary<string, string> DecryptPushPayload (global::System.Collections.Generic.IDictionary<string, string> pushPayload)
		{
			// Converts the dictionary into a Java Map local reference. This method owns that
			// reference and must delete it in the finally block.
			IntPtr native_pushPayload = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (pushPayload);
			try {
				// stackalloc puts the one-slot argument array on the stack, so the call needs no
				// managed allocation or pinning. The array lives only until this method returns.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pushPayload);
				// The key joins the Java method name and its JNI signature with a dot. It has to
				// match the Java method exactly, because the signature is what picks between Java
				// overloads.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decryptPushPayload.(Ljava/util/Map;)Ljava/util/Map;", __args);
				// The returned map's local reference is handed to the new wrapper with
				// TransferLocalRef. Only the argument reference still needs deleting below, and a
				// null Java result gives null.
				return global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// This runs even when the Java call throws. Each call then releases its own Map
				// reference instead of leaving it in the thread's limited local reference table.
				JNIEnv.DeleteLocalRef (native_pushPayload);
				// Keeps pushPayload reachable until the Java call has finished. A Java-backed
				// dictionary therefore cannot be collected, and have its handle released, while
				// Java is still reading it.
				GC.KeepAlive (pushPayload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='getSilentCommand' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("getSilentCommand", "(Ljava/util/Map;)Lcom/telvilin/sdk/injector/SilentCommand;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.SilentCommand GetSilentCommand (global::System.Collections.Generic.IDictionary<string, string> payload)
		{
			// Same marshaling as DecryptPushPayload: a Map local reference built from the
			// dictionary, used for one call, then deleted.
			IntPtr native_payload = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (payload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_payload);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getSilentCommand.(Ljava/util/Map;)Lcom/telvilin/sdk/injector/SilentCommand;", __args);
				// Wraps the result as a SilentCommand, or returns null if Java returned null.
				// TransferLocalRef gives ownership of the result reference to that wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.SilentCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_payload);
				GC.KeepAlive (payload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='getWalkthrough' and count(parameter)=0]"
		[Register ("getWalkthrough", "()V", "")]
		public static unsafe void GetWalkthrough ()
		{
			// A static call with no parameters. The argument pointer is null because the ()V
			// signature takes none and returns nothing.
			_members.StaticMethods.InvokeVoidMethod ("getWalkthrough.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='handlePushPayload' and count(parameter)=1 and parameter[1][@type='android.os.Bundle']]"
		[Register ("handlePushPayload", "(Landroid/os/Bundle;)Z", "")]
		public static unsafe bool HandlePushPayload (global::Android.OS.Bundle? bundle)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A Bundle is already a Java object, so its own handle is passed directly instead
				// of creating a new reference. A null bundle reaches Java as a zero handle, which
				// is Java null.
				__args [0] = new JniArgumentValue (bundle == null ? IntPtr.Zero : ((global::Java.Lang.Object) bundle).Handle);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("handlePushPayload.(Landroid/os/Bundle;)Z", __args);
				return __rm;
			} finally {
				// Only KeepAlive is needed here. No local reference was created, so there is
				// nothing to delete, and the bundle's handle stays owned by its wrapper.
				GC.KeepAlive (bundle);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='handlePushPayload' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("handlePushPayload", "(Ljava/util/Map;)Z", "")]
		public static unsafe bool HandlePushPayload (global::System.Collections.Generic.IDictionary<string, string> pushPayload)
		{
			IntPtr native_pushPayload = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (pushPayload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pushPayload);
				// The C# compiler picks this overload for a dictionary argument. The
				// (Ljava/util/Map;)Z part of the key then selects the matching Java overload
				// rather than the Bundle one.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("handlePushPayload.(Ljava/util/Map;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_pushPayload);
				GC.KeepAlive (pushPayload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='init' and count(parameter)=6 and parameter[1][@type='boolean'] and parameter[2][@type='com.telvilin.sdk.core.listeners.OnLocationUpdateListener'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='java.lang.String'] and parameter[6][@type='java.lang.String']]"
		[Register ("init", "(ZLcom/telvilin/sdk/core/listeners/OnLocationUpdateListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
		public static unsafe void Init (bool injectorAutomatic, global::Com.Telvilin.Sdk.Core.Listeners.IOnLocationUpdateListener? locationListener, string notificationDefaultChannelId, string notificationDefaultChannelName, string notificationHighPriorityChannelId, string notificationHighPriorityChannelName)
		{
			// Each C# string gets its own Java string local reference. A null string becomes a
			// zero handle, which reaches Java as null.
			IntPtr native_notificationDefaultChannelId = JNIEnv.NewString (notificationDefaultChannelId);
			IntPtr native_notificationDefaultChannelName = JNIEnv.NewString (notificationDefaultChannelName);
			IntPtr native_notificationHighPriorityChannelId = JNIEnv.NewString (notificationHighPriorityChannelId);
			IntPtr native_notificationHighPriorityChannelName = JNIEnv.NewString (notificationHighPriorityChannelName);
			try {
				// Slot order must follow the JNI signature: the boolean, then the listener, then
				// the default channel id and name, then the high-priority id and name. Swapping
				// two string slots would go unnoticed, because all four have the same type.
				JniArgumentValue* __args = stackalloc JniArgumentValue [6];
				__args [0] = new JniArgumentValue (injectorAutomatic);
				// The listener is cast to Java.Lang.Object to reach its Handle, so an
				// implementation that does not derive from Java.Lang.Object makes this cast throw
				// InvalidCastException. Null is sent as Java null.
				__args [1] = new JniArgumentValue (locationListener == null ? IntPtr.Zero : ((global::Java.Lang.Object) locationListener).Handle);
				__args [2] = new JniArgumentValue (native_notificationDefaultChannelId);
				__args [3] = new JniArgumentValue (native_notificationDefaultChannelName);
				__args [4] = new JniArgumentValue (native_notificationHighPriorityChannelId);
				__args [5] = new JniArgumentValue (native_notificationHighPriorityChannelName);
				_members.StaticMethods.InvokeVoidMethod ("init.(ZLcom/telvilin/sdk/core/listeners/OnLocationUpdateListener;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", __args);
			} finally {
				// Deletes only the four string references created above. The listener's handle
				// belongs to its wrapper, so it is kept alive instead of deleted.
				JNIEnv.DeleteLocalRef (native_notificationDefaultChannelId);
				JNIEnv.DeleteLocalRef (native_notificationDefaultChannelName);
				JNIEnv.DeleteLocalRef (native_notificationHighPriorityChannelId);
				JNIEnv.DeleteLocalRef (native_notificationHighPriorityChannelName);
				GC.KeepAlive (locationListener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='isPushEncrypted' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("isPushEncrypted", "(Ljava/util/Map;)Z", "")]
		public static unsafe bool IsPushEncrypted (global::System.Collections.Generic.IDictionary<string, string> pushPayload)
		{
			IntPtr native_pushPayload = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (pushPayload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pushPayload);
				// The Java side decides from the map's contents. Managed code only marshals the
				// dictionary and returns the boolean unchanged.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isPushEncrypted.(Ljava/util/Map;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_pushPayload);
				GC.KeepAlive (pushPayload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='isSilentCommand' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("isSilentCommand", "(Ljava/util/Map;)Z", "")]
		public static unsafe bool IsSilentCommand (global::System.Collections.Generic.IDictionary<string, string> pushPayload)
		{
			IntPtr native_pushPayload = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (pushPayload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pushPayload);
				// Takes the same payload form as GetSilentCommand, with identical marshaling. The
				// classification itself is made entirely by the Java method.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSilentCommand.(Ljava/util/Map;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_pushPayload);
				GC.KeepAlive (pushPayload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='isSilentCommandSdk' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("isSilentCommandSdk", "(Ljava/util/Map;)Z", "")]
		public static unsafe bool IsSilentCommandSdk (global::System.Collections.Generic.IDictionary<string, string> pushPayload)
		{
			IntPtr native_pushPayload = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (pushPayload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pushPayload);
				// Distinct from IsSilentCommand: each question is answered by its own Java method,
				// and the managed marshaling is the same for both.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isSilentCommandSdk.(Ljava/util/Map;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_pushPayload);
				GC.KeepAlive (pushPayload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='isTelvilinBanner' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("isTelvilinBanner", "(Ljava/util/Map;)Z", "")]
		public static unsafe bool IsTelvilinBanner (global::System.Collections.Generic.IDictionary<string, string> pushPayload)
		{
			IntPtr native_pushPayload = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (pushPayload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pushPayload);
				// Another payload predicate. The map reference is created, passed and deleted per
				// call, so repeated checks on one dictionary each build a fresh Java map
				// reference.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isTelvilinBanner.(Ljava/util/Map;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_pushPayload);
				GC.KeepAlive (pushPayload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='isTelvilinPush' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("isTelvilinPush", "(Ljava/util/Map;)Z", "")]
		public static unsafe bool IsTelvilinPush (global::System.Collections.Generic.IDictionary<string, string> pushPayload)
		{
			IntPtr native_pushPayload = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (pushPayload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pushPayload);
				// Same per-call lifecycle: build the Map reference, invoke, delete it in finally,
				// keep the dictionary reachable.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isTelvilinPush.(Ljava/util/Map;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_pushPayload);
				GC.KeepAlive (pushPayload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='isTelvilinSimplePush' and count(parameter)=1 and parameter[1][@type='java.util.Map']]"
		[Register ("isTelvilinSimplePush", "(Ljava/util/Map;)Z", "")]
		public static unsafe bool IsTelvilinSimplePush (global::System.Collections.Generic.IDictionary<string, string> pushPayload)
		{
			IntPtr native_pushPayload = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (pushPayload);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_pushPayload);
				// Same marshaling as the other payload predicates. Only the Java method name in
				// the key differs.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isTelvilinSimplePush.(Ljava/util/Map;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_pushPayload);
				GC.KeepAlive (pushPayload);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='removeBannerListener' and count(parameter)=0]"
		[Register ("removeBannerListener", "()V", "")]
		public static unsafe void RemoveBannerListener ()
		{
			// No arguments and no managed bookkeeping: the call goes straight to the Java static
			// method.
			_members.StaticMethods.InvokeVoidMethod ("removeBannerListener.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='removeInAppListener' and count(parameter)=0]"
		[Register ("removeInAppListener", "()V", "")]
		public static unsafe void RemoveInAppListener ()
		{
			// Counterpart of SetOnInAppListener. Like the other remove calls, it sends no managed
			// reference back to Java.
			_members.StaticMethods.InvokeVoidMethod ("removeInAppListener.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='removeNotificationListener' and count(parameter)=0]"
		[Register ("removeNotificationListener", "()V", "")]
		public static unsafe void RemoveNotificationListener ()
		{
			// Counterpart of SetOnNotificationListener, with the same argument-free static call.
			_members.StaticMethods.InvokeVoidMethod ("removeNotificationListener.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='removeWalkthroughListener' and count(parameter)=0]"
		[Register ("removeWalkthroughListener", "()V", "")]
		public static unsafe void RemoveWalkthroughListener ()
		{
			// Counterpart of SetOnWalkthroughListener, with the same argument-free static call.
			_members.StaticMethods.InvokeVoidMethod ("removeWalkthroughListener.()V", null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='setOnBannerListener' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.callback.OnBannerListener']]"
		[Register ("setOnBannerListener", "(Lcom/telvilin/sdk/injector/callback/OnBannerListener;)V", "")]
		public static unsafe void SetOnBannerListener (global::Com.Telvilin.Sdk.Injector.Callback.OnBannerListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// OnBannerListener is a bound class, so its Handle is read directly without the
				// cast that Init needs for its interface parameter. Null becomes a zero handle.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : listener.Handle);
				_members.StaticMethods.InvokeVoidMethod ("setOnBannerListener.(Lcom/telvilin/sdk/injector/callback/OnBannerListener;)V", __args);
			} finally {
				// KeepAlive covers only the duration of the call. Nothing in this class stores the
				// listener afterwards.
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='setOnInAppListener' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.inapp.OnInAppListener']]"
		[Register ("setOnInAppListener", "(Lcom/telvilin/sdk/injector/inapp/OnInAppListener;)V", "")]
		public static unsafe void SetOnInAppListener (global::Com.Telvilin.Sdk.Injector.Inapp.OnInAppListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same shape as SetOnBannerListener, for the in-app listener type from the inapp
				// package.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : listener.Handle);
				_members.StaticMethods.InvokeVoidMethod ("setOnInAppListener.(Lcom/telvilin/sdk/injector/inapp/OnInAppListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='setOnNotificationListener' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.callback.OnNotificationListener']]"
		[Register ("setOnNotificationListener", "(Lcom/telvilin/sdk/injector/callback/OnNotificationListener;)V", "")]
		public static unsafe void SetOnNotificationListener (global::Com.Telvilin.Sdk.Injector.Callback.OnNotificationListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same shape as SetOnBannerListener, for the notification listener type.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : listener.Handle);
				_members.StaticMethods.InvokeVoidMethod ("setOnNotificationListener.(Lcom/telvilin/sdk/injector/callback/OnNotificationListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='setOnWalkthroughListener' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.callback.OnWalkthroughListener']]"
		[Register ("setOnWalkthroughListener", "(Lcom/telvilin/sdk/injector/callback/OnWalkthroughListener;)V", "")]
		public static unsafe void SetOnWalkthroughListener (global::Com.Telvilin.Sdk.Injector.Callback.OnWalkthroughListener? listener)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same shape as SetOnBannerListener, for the walkthrough listener type.
				__args [0] = new JniArgumentValue (listener == null ? IntPtr.Zero : listener.Handle);
				_members.StaticMethods.InvokeVoidMethod ("setOnWalkthroughListener.(Lcom/telvilin/sdk/injector/callback/OnWalkthroughListener;)V", __args);
			} finally {
				GC.KeepAlive (listener);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']/method[@name='showWalkthrough' and count(parameter)=0]"
		[Register ("showWalkthrough", "()Z", "")]
		public static unsafe bool ShowWalkthrough ()
		{
			// Returns the Java method's boolean unchanged. The call takes no arguments, hence the
			// null argument pointer.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("showWalkthrough.()Z", null);
			return __rm;
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='Injector']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/Injector", DoNotGenerateAcw=true)]
	internal class InjectorInvoker : Injector {
		/// <summary>
		/// Concrete wrapper that the runtime can instantiate when Java hands back an Injector,
		/// since abstract Injector cannot be constructed. It only passes the handle and ownership
		/// through to the protected base constructor.
		/// </summary>
		public InjectorInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		/// <summary>
		/// Keyed to InjectorInvoker's own type, so ThresholdType below reports the invoker rather
		/// than Injector. Without that, the invoker would look like a managed subclass of Injector.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/Injector", typeof (InjectorInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1971:Avoid non-ReadOnly IntPtr fields in types annotated with ClassAttribute.", Justification="This is whole point of the IntPtr field.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='SilentCommand']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/SilentCommand", DoNotGenerateAcw=true)]
	public class SilentCommand : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Net.Exception.IValidable {
		/// <summary>
		/// Method-ID cache for the SilentCommand Java class. It serves both the outgoing getter
		/// calls and the static callbacks below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/SilentCommand", typeof (SilentCommand));

		internal static IntPtr class_ref {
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
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1971:Avoid non-ReadOnly IntPtr fields in types annotated with ClassAttribute.", Justification="This is whole point of the IntPtr field.")]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "CA1971:Avoid non-ReadOnly IntPtr fields in types annotated with ClassAttribute.", Justification="This is whole point of the IntPtr field.")]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java SilentCommand. GetObject uses this form when it builds a peer for
		/// a returned reference, such as the result of GetSilentCommand.
		/// </summary>
		protected SilentCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='SilentCommand']/constructor[@name='SilentCommand' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe SilentCommand () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same guard as Injector's constructor: when a handle is already attached, no second
			// Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType(), binds it before the constructor finishes,
			// then completes construction.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Lazily built delegate, cached for reuse. The null check is unsynchronized, so concurrent
		/// first calls can each build one and the last write wins. All of them wrap n_GetClassName
		/// the same way.
		/// </summary>
		static Delegate? cb_getClassName;
#pragma warning disable 0169
		/// <summary>
		/// Named by the third argument of the Register attribute on the ClassName getter. The
		/// runtime looks it up by that name when a managed subclass that overrides ClassName is
		/// registered with Java.
		/// </summary>
		static Delegate GetGetClassNameHandler ()
		{
			if (cb_getClassName == null)
				cb_getClassName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClassName);
			return cb_getClassName;
		}

		/// <summary>
		/// Entry point that Java calls for getClassName on a managed subclass. It finds the managed
		/// peer for native__this, reads the possibly overridden ClassName, and returns it as a new
		/// Java string local reference.
		/// </summary>
		static IntPtr n_GetClassName (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the calling JNI frame. The
			// null-forgiving operator relies on a peer existing for any object that reaches this
			// callback.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.SilentCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.ClassName);
		}
#pragma warning restore 0169

		public virtual unsafe string ClassName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='SilentCommand']/method[@name='getClassName' and count(parameter)=0]"
			[Register ("getClassName", "()Ljava/lang/String;", "GetGetClassNameHandler")]
			get {
				// InvokeVirtualObjectMethod compares the object's type with this class to choose
				// between a virtual and a non-virtual Java call. Calling base.ClassName from an
				// override therefore reaches the Java implementation instead of looping back
				// through n_GetClassName.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getClassName.()Ljava/lang/String;", this, null);
				// Copies the Java string into a C# string and frees the local reference. A null
				// Java string gives null.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_getMethodName;
#pragma warning disable 0169
		static Delegate GetGetMethodNameHandler ()
		{
			if (cb_getMethodName == null)
				cb_getMethodName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMethodName);
			return cb_getMethodName;
		}

		static IntPtr n_GetMethodName (IntPtr jnienv, IntPtr native__this)
		{
			// Mirrors n_GetClassName: it resolves the peer without taking ownership, then converts
			// the managed MethodName into a Java string for the caller.
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.SilentCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.MethodName);
		}
#pragma warning restore 0169

		public virtual unsafe string MethodName {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='SilentCommand']/method[@name='getMethodName' and count(parameter)=0]"
			[Register ("getMethodName", "()Ljava/lang/String;", "GetGetMethodNameHandler")]
			get {
				// Same virtual-versus-non-virtual dispatch as ClassName, using the getMethodName
				// signature.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getMethodName.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static Delegate? cb_validate;
#pragma warning disable 0169
		static Delegate GetValidateHandler ()
		{
			if (cb_validate == null)
				cb_validate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Validate);
			return cb_validate;
		}

		static void n_Validate (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.SilentCommand> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Runs the managed Validate, which may be an override. An exception thrown here goes
			// through the CreateDelegate wrapper rather than straight across JNI.
			__this.Validate ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='SilentCommand']/method[@name='validate' and count(parameter)=0]"
		[Register ("validate", "()V", "GetValidateHandler")]
		public virtual unsafe void Validate ()
		{
			// Implements IValidable. Since this method returns nothing, its outcome reaches the
			// caller only as side effects or as an exception raised by the Java method.
			_members.InstanceMethods.InvokeVirtualVoidMethod ("validate.()V", this, null);
		}
	}
}
