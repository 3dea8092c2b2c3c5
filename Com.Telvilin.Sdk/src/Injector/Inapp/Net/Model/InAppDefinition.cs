/*
 * Exposes two Java classes to .NET as managed peers: RenderJinja holds a RenderJinjaData value and
 * a list of InAppApiError values, and RenderJinjaBundle groups a RenderJinja, an InAppDefinition
 * and several flags. Each property accessor forwards to the matching Java getter or setter through
 * JNI, resolving the method by its name-and-signature string in a per-class _members table built
 * once. Calls also run the other way: when Java calls an accessor on an object whose managed type
 * overrides it, the handler method named in the Register attribute supplies a cached delegate, and
 * its n_ method finds the managed peer and calls the property.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model {

	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/RenderJinja", DoNotGenerateAcw=true)]
	public partial class RenderJinja : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class bound to this type, read from the _members table rather than
		/// looked up again.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base Java.Lang.Object this class's member table, so the calls it makes for
		/// inherited Java methods resolve against the RenderJinja Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "JniPeerMembers.ManagedPeerType should explicitly keep all public methods for subclasses, but currently doesn't: https://github.com/dotnet/runtime/issues/98966")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// The runtime compares an instance's runtime type against ThresholdType and ThresholdClass
		/// to tell a plain wrapper from a managed subclass; both come from _members so they
		/// describe the same class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "JniPeerMembers.ManagedPeerType should explicitly keep all public methods for subclasses, but currently doesn't: https://github.com/dotnet/runtime/issues/98966")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists instead of creating one; transfer says whether
		/// this wrapper takes over the passed reference.
		/// </summary>
		protected RenderJinja (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Lookup table for the bound Java class; every constructor, getter and setter below
		/// resolves its JNI method through it by the name-and-signature string it passes.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/RenderJinja", typeof (RenderJinja));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinja']/constructor[@name='RenderJinja' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RenderJinja () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle can already be set when this object is being created as the peer of a
			// Java object built on the Java side; that object must not be created a second time.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for GetType(), so a managed subclass gets its own Java
			// class instead of plain RenderJinja; the ()V signature picks the no-argument Java
			// constructor.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this wrapper, so it is not freed
			// separately here.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java constructor on the allocated object; it comes after SetHandle because
			// it is given this wrapper, whose handle has just been set.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached delegates for Java-to-managed calls; each stays null until its handler method is
		/// first asked for, and is reused after that.
		/// </summary>
		static Delegate cb_getData;
		static Delegate cb_setData_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaData_;
#pragma warning disable 0169
		/// <summary>
		/// Reached through the name in the getter's Register attribute rather than a direct call;
		/// it wraps n_GetData in a delegate on the first request and returns the cached one
		/// afterwards.
		/// </summary>
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		/// <summary>
		/// Runs when Java calls getData on an object whose managed peer overrides Data.
		/// DoNotTransfer leaves the incoming reference with Java, and the property value is sent
		/// back as a new local reference.
		/// </summary>
		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinja __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinja> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Data);
		}

		static Delegate GetSetData_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaData_Handler ()
		{
			if (cb_setData_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaData_ == null)
				cb_setData_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaData_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetData_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaData_);
			return cb_setData_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaData_;
		}

		/// <summary>
		/// Counterpart of n_GetData for setData: the target and the argument are both borrowed from
		/// Java and wrapped without taking them over, then the value is assigned through Data so
		/// any override runs.
		/// </summary>
		static void n_SetData_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaData_ (IntPtr jnienv, IntPtr native__this, IntPtr native_data)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinja __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinja> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaData data = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaData> (native_data, JniHandleOwnership.DoNotTransfer);
			__this.Data = data;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads and writes the Java getData and setData; because the property is virtual, a
		/// managed subclass can override it, and Java calls then reach that override through the
		/// handlers above.
		/// </summary>
		public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaData Data {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinja']/method[@name='getData' and count(parameter)=0]"
			[Register ("getData", "()Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinjaData;", "GetGetDataHandler")]
			get {
				const string __id = "getData.()Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinjaData;";
				// Virtual dispatch, so a Java subclass that overrides getData is honoured; the
				// call yields a local reference.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef lets the returned wrapper take over the local reference from
				// the call, so it is not left behind in the JNI frame.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaData> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setData", "(Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinjaData;)V", "GetSetData_Lcom_telvilin_sdk_injector_inapp_net_model_RenderJinjaData_Handler")]
			set {
				const string __id = "setData.(Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinjaData;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as the zero handle, which Java receives as null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// Keeps value reachable until the Java call returns, so garbage collection
					// cannot release the handle that was passed while the call is still using it.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the errors accessors, filled lazily in the same way as the one for
		/// data.
		/// </summary>
		static Delegate cb_getErrors;
		static Delegate cb_setErrors_Ljava_util_List_;
#pragma warning disable 0169
		static Delegate GetGetErrorsHandler ()
		{
			if (cb_getErrors == null)
				cb_getErrors = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetErrors);
			return cb_getErrors;
		}

		/// <summary>
		/// Turns the managed Errors list into a Java list reference for the calling Java code;
		/// JavaList handles the InAppApiError elements.
		/// </summary>
		static IntPtr n_GetErrors (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinja __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinja> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError>.ToLocalJniHandle (__this.Errors);
		}

		static Delegate GetSetErrors_Ljava_util_List_Handler ()
		{
			// Builds the setter delegate once, on first request, and returns the cached one
			// afterwards.
			if (cb_setErrors_Ljava_util_List_ == null)
				cb_setErrors_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetErrors_Ljava_util_List_);
			return cb_setErrors_Ljava_util_List_;
		}

		static void n_SetErrors_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_errors)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinja __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinja> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Java list argument is wrapped without taking ownership, because Java still holds
			// that reference.
			System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError> errors = JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError>.FromJniHandle (native_errors, JniHandleOwnership.DoNotTransfer);
			__this.Errors = errors;
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the Java list of InAppApiError values as an IList; the getter wraps whatever
		/// list Java returns, and the setter converts the given list before passing it on.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError> Errors {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinja']/method[@name='getErrors' and count(parameter)=0]"
			[Register ("getErrors", "()Ljava/util/List;", "GetGetErrorsHandler")]
			get {
				const string __id = "getErrors.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The IList is built from the list reference returned by getErrors, with
				// TransferLocalRef handing over that local reference.
				return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setErrors", "(Ljava/util/List;)V", "GetSetErrors_Ljava_util_List_Handler")]
			set {
				const string __id = "setErrors.(Ljava/util/List;)V";
				// The conversion sits before the try, so if it throws there is no reference to
				// delete in the finally block.
				IntPtr native_errors = JavaList<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppApiError>.ToLocalJniHandle (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_errors);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					// The local reference made by ToLocalJniHandle is owned here and released once
					// setErrors has returned; keeping it would hold a local-reference slot for the
					// rest of the JNI frame.
					JNIEnv.DeleteLocalRef (native_errors);
					global::System.GC.KeepAlive (value);
				}
			}
		}

	}

	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/RenderJinjaBundle", DoNotGenerateAcw=true)]
	public partial class RenderJinjaBundle : global::Java.Lang.Object {
		/// <summary>
		/// Same role as RenderJinja.class_ref, for the bundle's Java class.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the base class this bundle's member table, so inherited Java methods resolve
		/// against the RenderJinjaBundle Java class.
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "JniPeerMembers.ManagedPeerType should explicitly keep all public methods for subclasses, but currently doesn't: https://github.com/dotnet/runtime/issues/98966")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Used with ThresholdType to tell a plain bundle wrapper from a managed subclass; both
		/// come from the same _members table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "JniPeerMembers.ManagedPeerType should explicitly keep all public methods for subclasses, but currently doesn't: https://github.com/dotnet/runtime/issues/98966")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java bundle without creating a new one; transfer states who owns the
		/// passed reference.
		/// </summary>
		protected RenderJinjaBundle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for the bundle's Java class, shared by every accessor and constructor in
		/// this class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/RenderJinjaBundle", typeof (RenderJinjaBundle));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaBundle']/constructor[@name='RenderJinjaBundle' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RenderJinjaBundle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the handle is already set, for the same reason as in
			// RenderJinja's constructor.
			if (Handle != IntPtr.Zero)
				return;

			// Allocates the Java object for the runtime type, then SetHandle and
			// FinishCreateInstance bind it and run the no-argument Java constructor in that order.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaBundle']/constructor[@name='RenderJinjaBundle' and count(parameter)=3 and parameter[1][@type='com.telvilin.sdk.injector.inapp.net.model.RenderJinja'] and parameter[2][@type='java.lang.Boolean'] and parameter[3][@type='com.telvilin.sdk.injector.inapp.net.model.InAppDefinition']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinja;Ljava/lang/Boolean;Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)V", "")]
		public unsafe RenderJinjaBundle (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinja renderJinja, global::Java.Lang.Boolean shouldRender, global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition inAppDefinition) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same already-created check as the no-argument constructor; when it returns early the
			// three arguments are not passed to Java.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One slot per Java constructor parameter in declaration order; the signature
				// string below must list the same types in the same order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((renderJinja == null) ? IntPtr.Zero : ((global::Java.Lang.Object) renderJinja).Handle);
				// shouldRender is a boxed java.lang.Boolean, so besides true and false it may be
				// null, which is sent as the zero handle like the other two arguments.
				__args [1] = new JniArgumentValue ((shouldRender == null) ? IntPtr.Zero : ((global::Java.Lang.Object) shouldRender).Handle);
				__args [2] = new JniArgumentValue ((inAppDefinition == null) ? IntPtr.Zero : ((global::Java.Lang.Object) inAppDefinition).Handle);


				// The full signature selects the three-parameter Java constructor, and the same
				// string and argument array go to FinishCreateInstance so both steps refer to one
				// constructor.
				var __o = _members.InstanceMethods.StartCreateInstance ("(Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinja;Ljava/lang/Boolean;Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)V", GetType (), __args);
				SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinja;Ljava/lang/Boolean;Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;)V", this, __args);
			} finally {
				// All three arguments stay reachable until the Java constructor has finished, even
				// when it throws, since only their raw handles were passed.
				global::System.GC.KeepAlive (renderJinja);
				global::System.GC.KeepAlive (shouldRender);
				global::System.GC.KeepAlive (inAppDefinition);
			}
		}

		/// <summary>
		/// Delegate cache for the dynamic flag's accessors, created on first request.
		/// </summary>
		static Delegate cb_getDynamic;
		static Delegate cb_setDynamic_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetGetDynamicHandler ()
		{
			if (cb_getDynamic == null)
				cb_getDynamic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDynamic);
			return cb_getDynamic;
		}

		/// <summary>
		/// Returns the managed Dynamic value to Java as a new local reference to a
		/// java.lang.Boolean.
		/// </summary>
		static IntPtr n_GetDynamic (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.Dynamic);
		}

		static Delegate GetSetDynamic_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setDynamic_Ljava_lang_Boolean_ == null)
				cb_setDynamic_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetDynamic_Ljava_lang_Boolean_);
			return cb_setDynamic_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// The Boolean argument is wrapped as Java.Lang.Boolean without taking ownership before it
		/// is assigned through the Dynamic property.
		/// </summary>
		static void n_SetDynamic_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_dynamic)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean dynamic = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_dynamic, JniHandleOwnership.DoNotTransfer);
			__this.Dynamic = dynamic;
		}
#pragma warning restore 0169

		/// <summary>
		/// Nullable flag: Java.Lang.Boolean rather than bool, so callers must handle null as well
		/// as true and false.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean Dynamic {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaBundle']/method[@name='getDynamic' and count(parameter)=0]"
			[Register ("getDynamic", "()Ljava/lang/Boolean;", "GetGetDynamicHandler")]
			get {
				const string __id = "getDynamic.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Boolean reference and takes over the local reference from the
				// call.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setDynamic", "(Ljava/lang/Boolean;)V", "GetSetDynamic_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setDynamic.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// Null is sent as the zero handle; otherwise the handle of the boxed Boolean
					// is passed.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Delegate cache for the force-check-segment accessors, filled lazily like the others.
		/// </summary>
		static Delegate cb_getForceCheckSegment;
		static Delegate cb_setForceCheckSegment_Ljava_lang_Boolean_;
#pragma warning disable 0169
		static Delegate GetGetForceCheckSegmentHandler ()
		{
			if (cb_getForceCheckSegment == null)
				cb_getForceCheckSegment = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetForceCheckSegment);
			return cb_getForceCheckSegment;
		}

		/// <summary>
		/// Sends the managed ForceCheckSegment value back to Java as a local reference.
		/// </summary>
		static IntPtr n_GetForceCheckSegment (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ForceCheckSegment);
		}

		static Delegate GetSetForceCheckSegment_Ljava_lang_Boolean_Handler ()
		{
			if (cb_setForceCheckSegment_Ljava_lang_Boolean_ == null)
				cb_setForceCheckSegment_Ljava_lang_Boolean_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetForceCheckSegment_Ljava_lang_Boolean_);
			return cb_setForceCheckSegment_Ljava_lang_Boolean_;
		}

		/// <summary>
		/// Wraps the borrowed Boolean argument and assigns it through the property so an override
		/// runs.
		/// </summary>
		static void n_SetForceCheckSegment_Ljava_lang_Boolean_ (IntPtr jnienv, IntPtr native__this, IntPtr native_forceCheckSegment)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Lang.Boolean forceCheckSegment = global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (native_forceCheckSegment, JniHandleOwnership.DoNotTransfer);
			__this.ForceCheckSegment = forceCheckSegment;
		}
#pragma warning restore 0169

		/// <summary>
		/// Another nullable Boolean flag, forwarded to getForceCheckSegment and
		/// setForceCheckSegment in the same way as Dynamic.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean ForceCheckSegment {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaBundle']/method[@name='getForceCheckSegment' and count(parameter)=0]"
			[Register ("getForceCheckSegment", "()Ljava/lang/Boolean;", "GetGetForceCheckSegmentHandler")]
			get {
				const string __id = "getForceCheckSegment.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			[Register ("setForceCheckSegment", "(Ljava/lang/Boolean;)V", "GetSetForceCheckSegment_Ljava_lang_Boolean_Handler")]
			set {
				const string __id = "setForceCheckSegment.(Ljava/lang/Boolean;)V";
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
				} finally {
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Only a getter delegate exists, since this binding exposes getInAppDefinition with no
		/// setter.
		/// </summary>
		static Delegate cb_getInAppDefinition;
#pragma warning disable 0169
		static Delegate GetGetInAppDefinitionHandler ()
		{
			if (cb_getInAppDefinition == null)
				cb_getInAppDefinition = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetInAppDefinition);
			return cb_getInAppDefinition;
		}

		/// <summary>
		/// Returns the managed InAppDefinition to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetInAppDefinition (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.InAppDefinition);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only in this binding; the value reaches the bundle through the three-argument
		/// constructor.
		/// </summary>
		public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition InAppDefinition {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaBundle']/method[@name='getInAppDefinition' and count(parameter)=0]"
			[Register ("getInAppDefinition", "()Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;", "GetGetInAppDefinitionHandler")]
			get {
				const string __id = "getInAppDefinition.()Lcom/telvilin/sdk/injector/inapp/net/model/InAppDefinition;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.InAppDefinition> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Getter-only delegate cache, matching the read-only RenderJinja property.
		/// </summary>
		static Delegate cb_getRenderJinja;
#pragma warning disable 0169
		static Delegate GetGetRenderJinjaHandler ()
		{
			if (cb_getRenderJinja == null)
				cb_getRenderJinja = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRenderJinja);
			return cb_getRenderJinja;
		}

		/// <summary>
		/// Returns the managed RenderJinja value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetRenderJinja (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.RenderJinja);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only in this binding; the RenderJinja is supplied through the three-argument
		/// constructor.
		/// </summary>
		public virtual unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinja RenderJinja {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaBundle']/method[@name='getRenderJinja' and count(parameter)=0]"
			[Register ("getRenderJinja", "()Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinja;", "GetGetRenderJinjaHandler")]
			get {
				const string __id = "getRenderJinja.()Lcom/telvilin/sdk/injector/inapp/net/model/RenderJinja;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinja> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegates for the primitive boolean accessors, built from marshal types that pass the
		/// bool by value rather than as a reference.
		/// </summary>
		static Delegate cb_isSearchFinished;
		static Delegate cb_setSearchFinished_Z;
#pragma warning disable 0169
		static Delegate GetIsSearchFinishedHandler ()
		{
			if (cb_isSearchFinished == null)
				cb_isSearchFinished = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsSearchFinished);
			return cb_isSearchFinished;
		}

		/// <summary>
		/// Returns the bool itself; no reference is created because the Java accessor uses a
		/// primitive boolean.
		/// </summary>
		static bool n_IsSearchFinished (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.SearchFinished;
		}

		static Delegate GetSetSearchFinished_ZHandler ()
		{
			if (cb_setSearchFinished_Z == null)
				cb_setSearchFinished_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetSearchFinished_Z);
			return cb_setSearchFinished_Z;
		}

		/// <summary>
		/// The primitive bool arrives by value, so only the target object needs wrapping before the
		/// property is set.
		/// </summary>
		static void n_SetSearchFinished_Z (IntPtr jnienv, IntPtr native__this, bool searchFinished)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SearchFinished = searchFinished;
		}
#pragma warning restore 0169

		/// <summary>
		/// Plain bool mapped to Java boolean, so unlike the Boolean flags it is never null; the
		/// Java getter uses the is prefix.
		/// </summary>
		public virtual unsafe bool SearchFinished {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaBundle']/method[@name='isSearchFinished' and count(parameter)=0]"
			[Register ("isSearchFinished", "()Z", "GetIsSearchFinishedHandler")]
			get {
				const string __id = "isSearchFinished.()Z";
				// InvokeVirtualBooleanMethod returns the value directly, so there is no reference
				// to wrap or free.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			[Register ("setSearchFinished", "(Z)V", "GetSetSearchFinished_ZHandler")]
			set {
				const string __id = "setSearchFinished.(Z)V";
				// No try/finally or KeepAlive here, because no managed object's handle is passed
				// to Java.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Getter-only delegate cache for the shouldRender flag.
		/// </summary>
		static Delegate cb_getShouldRender;
#pragma warning disable 0169
		static Delegate GetGetShouldRenderHandler ()
		{
			if (cb_getShouldRender == null)
				cb_getShouldRender = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetShouldRender);
			return cb_getShouldRender;
		}

		/// <summary>
		/// Returns the managed ShouldRender value to Java as a new local reference.
		/// </summary>
		static IntPtr n_GetShouldRender (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.RenderJinjaBundle> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.ShouldRender);
		}
#pragma warning restore 0169

		/// <summary>
		/// Read-only nullable flag; the shouldRender constructor argument supplies it in this
		/// binding.
		/// </summary>
		public virtual unsafe global::Java.Lang.Boolean ShouldRender {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model']/class[@name='RenderJinjaBundle']/method[@name='getShouldRender' and count(parameter)=0]"
			[Register ("getShouldRender", "()Ljava/lang/Boolean;", "GetGetShouldRenderHandler")]
			get {
				const string __id = "getShouldRender.()Ljava/lang/Boolean;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the returned Boolean and takes over the local reference; a null result
				// from Java means no value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Boolean> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
