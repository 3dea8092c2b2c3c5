/*
 * Wraps the Java Options class as a managed peer with four properties: two string-keyed maps,
 * AdditionalParameters with object values and Utm with string values, and two nullable boxed
 * integers, Delay and Priority. Each getter or setter calls the matching Java method by name and
 * JNI signature through the static _members table, converting maps with JavaDictionary and passing
 * Integer objects by their own handles. The static n_ connectors run the opposite way, letting
 * Java calls on a subclassed instance reach the overridden managed property, and each has a lazily
 * built, cached delegate that the Register attribute names. Every local reference made in an
 * accessor is either freed there or handed on to its receiver.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.options']/class[@name='Options']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/options/Options", DoNotGenerateAcw=true)]
	public class Options : global::Java.Lang.Object {

		/// <summary>
		/// Class handle of the bound Java class, read from _members; the same handle backs
		/// ThresholdClass.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared member table so base-class code can reach this class's Java methods.
		/// </summary>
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

		/// <summary>
		/// The managed type registered in _members, which is Options itself, even for a managed
		/// subclass.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "Type is preserved by the Appplication.ThresholdType getter.")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when an existing Java Options object needs a managed wrapper, for example by
		/// GetObject&lt;Options&gt; in the n_ methods when no peer exists yet; transfer decides who
		/// frees javaReference.
		/// </summary>
		protected Options (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Single table for the whole class, created once by the static initializer; all method
		/// lookups depend on this JNI class name matching the Java class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/options/Options", typeof (Options));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.options']/class[@name='Options']/constructor[@name='Options' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Object.GetType()' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "<Pending>")]
		public unsafe Options () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a handle is already present, so a second Java object is not made
			// for this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Creates the Java object for the runtime type, so a managed subclass is matched to
			// its own Java type rather than to Options.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// SetHandle takes over the local reference from StartCreateInstance, so it must not be
			// freed separately.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Completes the no-argument Java construction; it relies on the handle having been set
			// just above.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static Delegate? cb_getAdditionalParameters;
		/// <summary>
		/// Creates the delegate for n_GetAdditionalParameters once and keeps it in
		/// cb_getAdditionalParameters; the getter's Register attribute names this method so the
		/// runtime can bind it.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.ToLocalJniHandle(ICollection<KeyValuePair<string, Java.Lang.Object>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static Delegate GetGetAdditionalParametersHandler ()
		{
			if (cb_getAdditionalParameters is null)
				cb_getAdditionalParameters = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdditionalParameters);
			return cb_getAdditionalParameters;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.ToLocalJniHandle(ICollection<KeyValuePair<string, Java.Lang.Object>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static IntPtr n_GetAdditionalParameters (IntPtr jnienv, IntPtr native__this)
		{
			// The Java caller owns native__this, so the peer is looked up without taking the
			// reference.
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Reads the virtual property, so a subclass override supplies the map, and converts it
			// into a local Java map reference that becomes Java's return value.
			return Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (__this.AdditionalParameters);
		}

		/// <summary>
		/// Delegate for the setter connector, built and cached the same way as the getter's.
		/// </summary>
		static Delegate? cb_setAdditionalParameters_Ljava_util_HashMap_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.FromJniHandle(IntPtr, JniHandleOwnership)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static Delegate GetSetAdditionalParameters_Ljava_util_HashMap_Handler ()
		{
			if (cb_setAdditionalParameters_Ljava_util_HashMap_ is null)
				cb_setAdditionalParameters_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetAdditionalParameters_Ljava_util_HashMap_);
			return cb_setAdditionalParameters_Ljava_util_HashMap_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.FromJniHandle(IntPtr, JniHandleOwnership)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static void n_SetAdditionalParameters_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_additionalParameters)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Java map reference belongs to the caller, so it is wrapped with DoNotTransfer
			// and left for Java to free.
			var additionalParameters = Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (native_additionalParameters, JniHandleOwnership.DoNotTransfer);
			// Assigns through the virtual property, so a managed override of AdditionalParameters
			// receives the value.
			__this.AdditionalParameters = additionalParameters;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.FromJniHandle(IntPtr, JniHandleOwnership)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.ToLocalJniHandle(ICollection<KeyValuePair<string, Java.Lang.Object>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? AdditionalParameters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.options']/class[@name='Options']/method[@name='getAdditionalParameters' and count(parameter)=0]"
			[Register ("getAdditionalParameters", "()Ljava/util/HashMap;", "GetGetAdditionalParametersHandler")]
			get {
				const string __id = "getAdditionalParameters.()Ljava/util/HashMap;";
				// Calls Java getAdditionalParameters and wraps the returned HashMap;
				// TransferLocalRef hands the local reference to the wrapper, so nothing is deleted
				// here. The result may be null, as the property type allows.
				return Android.Runtime.JavaDictionary<string, Java.Lang.Object>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.options']/class[@name='Options']/method[@name='setAdditionalParameters' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
			[Register ("setAdditionalParameters", "(Ljava/util/HashMap;)V", "GetSetAdditionalParameters_Ljava_util_HashMap_Handler")]
			set {
				const string __id = "setAdditionalParameters.(Ljava/util/HashMap;)V";
				// Converts the dictionary into a local Java map reference before the call; it is
				// deleted in finally once setAdditionalParameters has returned or thrown.
				var native_value = Android.Runtime.JavaDictionary<string, Java.Lang.Object>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
					// Keeps value reachable until after the Java call, so the managed object
					// behind native_value is not collected while Java still uses it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delay travels to and from Java as a nullable java.lang.Integer object, not as a
		/// primitive int, so null is a valid value both ways.
		/// </summary>
		static Delegate? cb_getDelay;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.ToLocalJniHandle(ICollection<KeyValuePair<string, Java.Lang.Object>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static Delegate GetGetDelayHandler ()
		{
			// Built on first use and then reused for every later binding of the getDelay
			// connector.
			if (cb_getDelay is null)
				cb_getDelay = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDelay);
			return cb_getDelay;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.ToLocalJniHandle(ICollection<KeyValuePair<string, Java.Lang.Object>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static IntPtr n_GetDelay (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the managed Delay's Java object; a null Delay
			// becomes a null reference.
			return JNIEnv.ToLocalJniHandle (__this.Delay);
		}

		static Delegate? cb_setDelay_Ljava_lang_Integer_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.FromJniHandle(IntPtr, JniHandleOwnership)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static Delegate GetSetDelay_Ljava_lang_Integer_Handler ()
		{
			if (cb_setDelay_Ljava_lang_Integer_ is null)
				cb_setDelay_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDelay_Ljava_lang_Integer_);
			return cb_setDelay_Ljava_lang_Integer_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.FromJniHandle(IntPtr, JniHandleOwnership)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static void n_SetDelay_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_delay)
		{
			// The instance reference stays with Java; only the managed peer is looked up.
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gets or creates the managed Integer for the incoming reference without taking
			// ownership; the reference stays with the Java caller.
			var delay = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_delay, JniHandleOwnership.DoNotTransfer)!;
			__this.Delay = delay;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.FromJniHandle(IntPtr, JniHandleOwnership)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.ToLocalJniHandle(ICollection<KeyValuePair<string, Java.Lang.Object>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		public virtual unsafe global::Java.Lang.Integer? Delay {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.options']/class[@name='Options']/method[@name='getDelay' and count(parameter)=0]"
			[Register ("getDelay", "()Ljava/lang/Integer;", "GetGetDelayHandler")]
			get {
				const string __id = "getDelay.()Ljava/lang/Integer;";
				// GetObject with TransferLocalRef takes over the local reference returned by
				// getDelay; a null Java result gives a null Integer.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.options']/class[@name='Options']/method[@name='setDelay' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setDelay", "(Ljava/lang/Integer;)V", "GetSetDelay_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setDelay.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Passes the Integer's own handle, or IntPtr.Zero for null so Java receives
					// null; no new reference is made, which is why this setter has no
					// DeleteLocalRef. For example, setting Delay to new Java.Lang.Integer(500)
					// hands Java that very Integer object.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// KeepAlive holds value until the call ends; without it the wrapper could be
					// collected, and its handle released, after the handle was read but before
					// Java finished using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Priority follows the same JNI shape as Delay: a nullable Integer in both directions,
		/// with its own cached connectors.
		/// </summary>
		static Delegate? cb_getPriority;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.ToLocalJniHandle(ICollection<KeyValuePair<string, Java.Lang.Object>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static Delegate GetGetPriorityHandler ()
		{
			if (cb_getPriority is null)
				cb_getPriority = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPriority);
			return cb_getPriority;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.ToLocalJniHandle(ICollection<KeyValuePair<string, Java.Lang.Object>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static IntPtr n_GetPriority (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Priority returns IntPtr.Zero, which Java sees as null; otherwise Java
			// receives a fresh local reference to the Integer's Java object.
			return JNIEnv.ToLocalJniHandle (__this.Priority);
		}

		static Delegate? cb_setPriority_Ljava_lang_Integer_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.FromJniHandle(IntPtr, JniHandleOwnership)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static Delegate GetSetPriority_Ljava_lang_Integer_Handler ()
		{
			if (cb_setPriority_Ljava_lang_Integer_ is null)
				cb_setPriority_Ljava_lang_Integer_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetPriority_Ljava_lang_Integer_);
			return cb_setPriority_Ljava_lang_Integer_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.FromJniHandle(IntPtr, JniHandleOwnership)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static void n_SetPriority_Ljava_lang_Integer_ (IntPtr jnienv, IntPtr native__this, IntPtr native_priority)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The Integer argument is wrapped with DoNotTransfer, leaving its reference owned by
			// the Java caller.
			var priority = global::Java.Lang.Object.GetObject<Java.Lang.Integer> (native_priority, JniHandleOwnership.DoNotTransfer)!;
			// Goes through the virtual setter, so an override of Priority sees values set from
			// Java.
			__this.Priority = priority;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.FromJniHandle(IntPtr, JniHandleOwnership)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.ToLocalJniHandle(ICollection<KeyValuePair<string, Java.Lang.Object>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		public virtual unsafe global::Java.Lang.Integer? Priority {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.options']/class[@name='Options']/method[@name='getPriority' and count(parameter)=0]"
			[Register ("getPriority", "()Ljava/lang/Integer;", "GetGetPriorityHandler")]
			get {
				const string __id = "getPriority.()Ljava/lang/Integer;";
				// Invokes Java getPriority and adopts the returned local reference as an Integer
				// wrapper in one step.
				return global::Java.Lang.Object.GetObject<Java.Lang.Integer> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.options']/class[@name='Options']/method[@name='setPriority' and count(parameter)=1 and parameter[1][@type='java.lang.Integer']]"
			[Register ("setPriority", "(Ljava/lang/Integer;)V", "GetSetPriority_Ljava_lang_Integer_Handler")]
			set {
				const string __id = "setPriority.(Ljava/lang/Integer;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Java gets either the existing handle of value or a null reference; because
					// no reference is created, none has to be deleted afterwards.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value alive until setPriority returns, so its handle stays valid for
					// the whole call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Utm maps strings to strings, so every conversion uses JavaDictionary&lt;string,
		/// string&gt; instead of the Object-valued form used by AdditionalParameters.
		/// </summary>
		static Delegate? cb_getUtm;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.ToLocalJniHandle(ICollection<KeyValuePair<string, Java.Lang.Object>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static Delegate GetGetUtmHandler ()
		{
			if (cb_getUtm is null)
				cb_getUtm = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUtm);
			return cb_getUtm;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.ToLocalJniHandle(ICollection<KeyValuePair<string, Java.Lang.Object>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static IntPtr n_GetUtm (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Converts the managed Utm map into a local Java map reference returned to the Java
			// caller.
			return Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (__this.Utm);
		}

		static Delegate? cb_setUtm_Ljava_util_HashMap_;
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.FromJniHandle(IntPtr, JniHandleOwnership)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static Delegate GetSetUtm_Ljava_util_HashMap_Handler ()
		{
			if (cb_setUtm_Ljava_util_HashMap_ is null)
				cb_setUtm_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetUtm_Ljava_util_HashMap_);
			return cb_setUtm_Ljava_util_HashMap_;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.FromJniHandle(IntPtr, JniHandleOwnership)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		static void n_SetUtm_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_utm)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Options.Options> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the caller's HashMap without owning it; the Java side keeps and frees that
			// reference.
			var utm = Android.Runtime.JavaDictionary<string, string>.FromJniHandle (native_utm, JniHandleOwnership.DoNotTransfer);
			__this.Utm = utm;
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.FromJniHandle(IntPtr, JniHandleOwnership)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:Using member 'System.Collections.Generic.Dictionary<Java.Lang.String, Java.Lang.Object>.ToLocalJniHandle(ICollection<KeyValuePair<string, Java.Lang.Object>>)' which has 'RequiresUnreferencedCodeAttribute' can break functionality when trimming application code.", Justification = "ValueMap Types are under jni control.")]
		public virtual unsafe global::System.Collections.Generic.IDictionary<string, string>? Utm {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.options']/class[@name='Options']/method[@name='getUtm' and count(parameter)=0]"
			[Register ("getUtm", "()Ljava/util/HashMap;", "GetGetUtmHandler")]
			get {
				const string __id = "getUtm.()Ljava/util/HashMap;";
				// Calls Java getUtm and wraps the returned HashMap as a string dictionary, taking
				// over its local reference; a null result stays null.
				return Android.Runtime.JavaDictionary<string, string>.FromJniHandle (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.options']/class[@name='Options']/method[@name='setUtm' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
			[Register ("setUtm", "(Ljava/util/HashMap;)V", "GetSetUtm_Ljava_util_HashMap_Handler")]
			set {
				const string __id = "setUtm.(Ljava/util/HashMap;)V";
				// The converted map is a local reference that lives only for the setUtm call.
				var native_value = Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_value);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Frees the converted map reference even when setUtm throws, so repeated sets
					// do not pile up local references.
					JNIEnv.DeleteLocalRef (native_value);
					// Holds value reachable until the Java call has finished with the map built
					// from it.
					global::System.GC.KeepAlive (value);
				}
			}
		}
	}
}
