/*
 * Exposes the Java class com/telvilin/sdk/event/TrackerParams and its nested Builder to .NET, so
 * managed code can fill a builder with key/value pairs and get a TrackerParams back through JNI.
 * Each public Builder method turns its arguments into JNI values and calls the Java method with
 * the same name and signature through the shared static _members table. It then wraps the Java
 * result as a managed peer and frees the local references it created. Each method also has a
 * static n_ callback and a lazily cached delegate, so a Java call on a managed subclass of Builder
 * reaches the managed override. A Builder is constructed, filled with Add or AddAll, then finished
 * with Build.
 */
using Android.Runtime;
using Java.Interop;
using System;


namespace Com.Telvilin.Sdk.Event {
	
	/// <summary>Java type '<c>com/telvilin/sdk/event/TrackerParams</c>'.</summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/event/TrackerParams", DoNotGenerateAcw=true)]
	public class TrackerParams : global::Java.Lang.Object {


		/// <summary>
		/// JNI handle of the Java class, read from _members. The new modifier hides the inherited
		/// member of the same name, so code in this class resolves to TrackerParams rather than to
		/// java.lang.Object.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this type's own static table, which the base class uses to look up members of
		/// this Java type instead of those of java.lang.Object.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, reports which Java class and managed type this wrapper
		/// binds, so the base class can tell the bound type apart from a managed subclass of it.
		/// </summary>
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
		/// Used by the runtime to wrap a Java instance that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference or only borrows it.
		/// </summary>
		protected TrackerParams (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the Java class name to the managed type once per type. The Java class is looked up
		/// by this exact string, so renaming either side breaks every lookup that reads _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/event/TrackerParams", typeof (TrackerParams));

		/// <summary>Java type '<c>com/telvilin/sdk/event/TrackerParams$Builder</c>'.</summary>
		[global::Android.Runtime.Register ("com/telvilin/sdk/event/TrackerParams$Builder", DoNotGenerateAcw=true)]
		public class Builder : global::Java.Lang.Object {


			/// <summary>
			/// Same role as TrackerParams.class_ref, but for the nested Java class, whose binary
			/// name uses the $ separator.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns the Builder table, not the outer class's table, because each nested class
			/// keeps its own _members.
			/// </summary>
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

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java Builder, for example one that a Java method returned and that
			/// has no managed wrapper yet.
			/// </summary>
			protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Separate table for the nested class. Every Builder call below looks its Java method
			/// up in this table by name and signature.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/event/TrackerParams$Builder", typeof (Builder));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='TrackerParams.Builder']/constructor[@name='TrackerParams.Builder' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe Builder () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A nonzero Handle here means the Java object was already created and bound before
				// this body ran, as when Java itself constructs a managed subclass. Returning
				// early keeps a second Java object from being made.
				if (Handle != IntPtr.Zero)
					return;

				try {
					// Allocates the Java object for the runtime type from GetType(), which for a
					// managed subclass is that subclass's own Java class. The "()V" signature
					// selects the no-argument constructor, which has not run yet.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					// Binds the new object to this wrapper and hands over the local reference, so
					// the wrapper owns it from here on.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java no-argument constructor on the bound object. It must follow
					// SetHandle because it is passed this wrapper.
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				} finally {
				}
			}

			static Delegate cb_add_Ljava_lang_String_Z;
#pragma warning disable 0169
			/// <summary>
			/// Creates the delegate for the boolean add on first call and caches it in the field
			/// above. The runtime reaches this method only through the name given in the Register
			/// attribute further down, which is why warning 0169 is silenced around it.
			/// </summary>
			static Delegate GetAdd_Ljava_lang_String_ZHandler ()
			{
				if (cb_add_Ljava_lang_String_Z == null)
					cb_add_Ljava_lang_String_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_Add_Ljava_lang_String_Z);
				return cb_add_Ljava_lang_String_Z;
			}

			/// <summary>
			/// Runs when Java calls add(String, boolean) on a managed subclass. It finds the
			/// managed wrapper for the Java this without taking over its reference, then calls the
			/// virtual Add so any override runs. The result goes back as a new local reference for
			/// Java to own.
			/// </summary>
			static IntPtr n_Add_Ljava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_key, bool value)
			{
				global::Com.Telvilin.Sdk.Event.TrackerParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// The ! only silences the nullable warning; a null Java key still arrives here as
				// null.
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (key, value));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='TrackerParams.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='boolean']]"
			[global::Android.Runtime.Register ("add", "(Ljava/lang/String;Z)Lcom/telvilin/sdk/event/TrackerParams$Builder;", "GetAdd_Ljava_lang_String_ZHandler")]
			public virtual unsafe global::Com.Telvilin.Sdk.Event.TrackerParams.Builder? Add (string? key, bool value)
			{
				// Makes a Java string for the key as a local reference. The finally block deletes
				// it, because otherwise each call would leave one reference behind in the current
				// JNI frame.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					// Two argument slots on the stack, in the order of the Java signature: key
					// first, then value.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (value);
					// The "name.signature" string selects the exact Java overload, with Z as the
					// JNI code for boolean. Changing a parameter type means changing this string
					// and the Register attribute together.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Z)Lcom/telvilin/sdk/event/TrackerParams$Builder;", this, __args);
					// Takes ownership of the returned local reference and wraps it as a Builder,
					// which allows chains such as new Builder().Add("a", true).Add("b", 2). A null
					// Java result gives null.
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Runs even when the Java call throws, so the key reference is freed on every
					// path.
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

			/// <summary>
			/// Delegate cache for the double overload, filled by the handler below in the same way
			/// as the boolean one.
			/// </summary>
			static Delegate cb_add_Ljava_lang_String_D;
#pragma warning disable 0169
			static Delegate GetAdd_Ljava_lang_String_DHandler ()
			{
				if (cb_add_Ljava_lang_String_D == null)
					cb_add_Ljava_lang_String_D = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLD_L) n_Add_Ljava_lang_String_D);
				return cb_add_Ljava_lang_String_D;
			}

			/// <summary>
			/// Java-to-managed callback for add(String, double). It takes the same steps as the
			/// boolean callback, with the double passed by value.
			/// </summary>
			static IntPtr n_Add_Ljava_lang_String_D (IntPtr jnienv, IntPtr native__this, IntPtr native_key, double value)
			{
				global::Com.Telvilin.Sdk.Event.TrackerParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (key, value));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='TrackerParams.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double']]"
			[global::Android.Runtime.Register ("add", "(Ljava/lang/String;D)Lcom/telvilin/sdk/event/TrackerParams$Builder;", "GetAdd_Ljava_lang_String_DHandler")]
			public virtual unsafe global::Com.Telvilin.Sdk.Event.TrackerParams.Builder? Add (string? key, double value)
			{
				// C# overload resolution picks this overload for double arguments. For example 1.5
				// lands here, while 1.5f goes to the float overload and 1 goes to the int one.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (value);
					// D is the JNI code for double.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;D)Lcom/telvilin/sdk/event/TrackerParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

			/// <summary>
			/// Delegate cache for the float overload.
			/// </summary>
			static Delegate cb_add_Ljava_lang_String_F;
#pragma warning disable 0169
			static Delegate GetAdd_Ljava_lang_String_FHandler ()
			{
				if (cb_add_Ljava_lang_String_F == null)
					cb_add_Ljava_lang_String_F = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLF_L) n_Add_Ljava_lang_String_F);
				return cb_add_Ljava_lang_String_F;
			}

			/// <summary>
			/// Java-to-managed callback for add(String, float), with the same steps as the other
			/// primitive callbacks.
			/// </summary>
			static IntPtr n_Add_Ljava_lang_String_F (IntPtr jnienv, IntPtr native__this, IntPtr native_key, float value)
			{
				global::Com.Telvilin.Sdk.Event.TrackerParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (key, value));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='TrackerParams.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='float']]"
			[global::Android.Runtime.Register ("add", "(Ljava/lang/String;F)Lcom/telvilin/sdk/event/TrackerParams$Builder;", "GetAdd_Ljava_lang_String_FHandler")]
			public virtual unsafe global::Com.Telvilin.Sdk.Event.TrackerParams.Builder? Add (string? key, float value)
			{
				// Float overload, with the same key handling and cleanup as the boolean one.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (value);
					// F is the JNI code for float.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;F)Lcom/telvilin/sdk/event/TrackerParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

			/// <summary>
			/// Delegate cache for the int overload.
			/// </summary>
			static Delegate cb_add_Ljava_lang_String_I;
#pragma warning disable 0169
			static Delegate GetAdd_Ljava_lang_String_IHandler ()
			{
				if (cb_add_Ljava_lang_String_I == null)
					cb_add_Ljava_lang_String_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_Add_Ljava_lang_String_I);
				return cb_add_Ljava_lang_String_I;
			}

			/// <summary>
			/// Java-to-managed callback for add(String, int).
			/// </summary>
			static IntPtr n_Add_Ljava_lang_String_I (IntPtr jnienv, IntPtr native__this, IntPtr native_key, int value)
			{
				global::Com.Telvilin.Sdk.Event.TrackerParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (key, value));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='TrackerParams.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register ("add", "(Ljava/lang/String;I)Lcom/telvilin/sdk/event/TrackerParams$Builder;", "GetAdd_Ljava_lang_String_IHandler")]
			public virtual unsafe global::Com.Telvilin.Sdk.Event.TrackerParams.Builder? Add (string? key, int value)
			{
				// Int overload. Arguments of type byte, short or char also land here by implicit
				// widening, while a long argument goes to the J overload because C# never narrows
				// it.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (value);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;I)Lcom/telvilin/sdk/event/TrackerParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

			/// <summary>
			/// Delegate cache for the Serializable overload.
			/// </summary>
			static Delegate cb_add_Ljava_lang_String_Ljava_io_Serializable_;
#pragma warning disable 0169
			static Delegate GetAdd_Ljava_lang_String_Ljava_io_Serializable_Handler ()
			{
				if (cb_add_Ljava_lang_String_Ljava_io_Serializable_ == null)
					cb_add_Ljava_lang_String_Ljava_io_Serializable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_String_Ljava_io_Serializable_);
				return cb_add_Ljava_lang_String_Ljava_io_Serializable_;
			}

			/// <summary>
			/// Callback for add(String, Serializable). Unlike the primitive callbacks, it must also
			/// wrap the value reference.
			/// </summary>
			static IntPtr n_Add_Ljava_lang_String_Ljava_io_Serializable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
			{
				global::Com.Telvilin.Sdk.Event.TrackerParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				// Wraps the Java value as ISerializable without taking over its reference; a null
				// Java value gives null.
				global::Java.IO.ISerializable? value = global::Java.Lang.Object.GetObject<global::Java.IO.ISerializable> (native_value, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (key, value));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='TrackerParams.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.io.Serializable']]"
			[global::Android.Runtime.Register ("add", "(Ljava/lang/String;Ljava/io/Serializable;)Lcom/telvilin/sdk/event/TrackerParams$Builder;", "GetAdd_Ljava_lang_String_Ljava_io_Serializable_Handler")]
			public virtual unsafe global::Com.Telvilin.Sdk.Event.TrackerParams.Builder? Add (string? key, global::Java.IO.ISerializable? value)
			{
				// An argument whose type derives from Java.Lang.Object and also implements
				// ISerializable fits both this overload and the Object overload. C# then rejects
				// the call as ambiguous unless the argument is cast to one of the two types.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					// The interface has no Handle of its own, so the value is cast to
					// Java.Lang.Object to reach it. An implementation not derived from
					// Java.Lang.Object throws InvalidCastException here, and null is passed as a
					// null Java reference.
					__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					// The signature names java/io/Serializable, so this call reaches a different
					// Java overload than the Object one, even for the same value.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/io/Serializable;)Lcom/telvilin/sdk/event/TrackerParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					// Keeps value reachable until the Java call returns, so the collector cannot
					// finalize it and release the handle in __args while Java is still using it.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Delegate cache for the Object overload.
			/// </summary>
			static Delegate cb_add_Ljava_lang_String_Ljava_lang_Object_;
#pragma warning disable 0169
			static Delegate GetAdd_Ljava_lang_String_Ljava_lang_Object_Handler ()
			{
				if (cb_add_Ljava_lang_String_Ljava_lang_Object_ == null)
					cb_add_Ljava_lang_String_Ljava_lang_Object_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_String_Ljava_lang_Object_);
				return cb_add_Ljava_lang_String_Ljava_lang_Object_;
			}

			/// <summary>
			/// Callback for add(String, Object). It wraps the value as a general Java.Lang.Object
			/// peer.
			/// </summary>
			static IntPtr n_Add_Ljava_lang_String_Ljava_lang_Object_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
			{
				global::Com.Telvilin.Sdk.Event.TrackerParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				// Borrows the value reference; a null Java value gives null.
				global::Java.Lang.Object? value = global::Java.Lang.Object.GetObject<global::Java.Lang.Object> (native_value, JniHandleOwnership.DoNotTransfer);
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (key, value));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='TrackerParams.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.Object']]"
			[global::Android.Runtime.Register ("add", "(Ljava/lang/String;Ljava/lang/Object;)Lcom/telvilin/sdk/event/TrackerParams$Builder;", "GetAdd_Ljava_lang_String_Ljava_lang_Object_Handler")]
			public virtual unsafe global::Com.Telvilin.Sdk.Event.TrackerParams.Builder? Add (string? key, global::Java.Lang.Object? value)
			{
				// Object overload; the key is handled the same way as in the primitive overloads.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					// Passes the wrapper's own handle directly, with no conversion; null becomes a
					// null Java reference.
					__args [1] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/lang/Object;)Lcom/telvilin/sdk/event/TrackerParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					// Same KeepAlive reason as in the Serializable overload.
					GC.KeepAlive (value);
				}
			}

			/// <summary>
			/// Delegate cache for the String overload.
			/// </summary>
			static Delegate cb_add_Ljava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
			static Delegate GetAdd_Ljava_lang_String_Ljava_lang_String_Handler ()
			{
				if (cb_add_Ljava_lang_String_Ljava_lang_String_ == null)
					cb_add_Ljava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_Add_Ljava_lang_String_Ljava_lang_String_);
				return cb_add_Ljava_lang_String_Ljava_lang_String_;
			}

			/// <summary>
			/// Callback for add(String, String), where both references arrive as Java strings.
			/// </summary>
			static IntPtr n_Add_Ljava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_key, IntPtr native_value)
			{
				global::Com.Telvilin.Sdk.Event.TrackerParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				// As with the key, the ! does not stop a null Java value from arriving as null.
				string value = JNIEnv.GetString (native_value, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (key, value));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='TrackerParams.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("add", "(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/event/TrackerParams$Builder;", "GetAdd_Ljava_lang_String_Ljava_lang_String_Handler")]
			public virtual unsafe global::Com.Telvilin.Sdk.Event.TrackerParams.Builder? Add (string? key, string? value)
			{
				// Both strings become Java local references, and a null key or value becomes a
				// null reference. C# picks this overload over the Object one for string arguments,
				// because string is not a Java.Lang.Object.
				IntPtr native_key = JNIEnv.NewString (key);
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (native_value);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;Ljava/lang/String;)Lcom/telvilin/sdk/event/TrackerParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
					// Each NewString above needs its own DeleteLocalRef; dropping either one
					// leaves a reference behind on every call.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Delegate cache for the long overload.
			/// </summary>
			static Delegate cb_add_Ljava_lang_String_J;
#pragma warning disable 0169
			static Delegate GetAdd_Ljava_lang_String_JHandler ()
			{
				if (cb_add_Ljava_lang_String_J == null)
					cb_add_Ljava_lang_String_J = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLJ_L) n_Add_Ljava_lang_String_J);
				return cb_add_Ljava_lang_String_J;
			}

			/// <summary>
			/// Java-to-managed callback for add(String, long).
			/// </summary>
			static IntPtr n_Add_Ljava_lang_String_J (IntPtr jnienv, IntPtr native__this, IntPtr native_key, long value)
			{
				global::Com.Telvilin.Sdk.Event.TrackerParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				string key = JNIEnv.GetString (native_key, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.Add (key, value));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='TrackerParams.Builder']/method[@name='add' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
			[global::Android.Runtime.Register ("add", "(Ljava/lang/String;J)Lcom/telvilin/sdk/event/TrackerParams$Builder;", "GetAdd_Ljava_lang_String_JHandler")]
			public virtual unsafe global::Com.Telvilin.Sdk.Event.TrackerParams.Builder? Add (string? key, long value)
			{
				// Long overload. A literal needs the L suffix, as in 5L, to reach it, because a
				// plain 5 goes to the int overload.
				IntPtr native_key = JNIEnv.NewString (key);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_key);
					__args [1] = new JniArgumentValue (value);
					// J is the JNI code for long.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("add.(Ljava/lang/String;J)Lcom/telvilin/sdk/event/TrackerParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_key);
				}
			}

			/// <summary>
			/// Delegate cache for the addAll overload.
			/// </summary>
			static Delegate cb_addAll_Ljava_util_HashMap_;
#pragma warning disable 0169
			static Delegate GetAddAll_Ljava_util_HashMap_Handler ()
			{
				if (cb_addAll_Ljava_util_HashMap_ == null)
					cb_addAll_Ljava_util_HashMap_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_AddAll_Ljava_util_HashMap_);
				return cb_addAll_Ljava_util_HashMap_;
			}

			/// <summary>
			/// Callback for addAll(HashMap), invoked with the Java map of a Java-side caller.
			/// </summary>
			static IntPtr n_AddAll_Ljava_util_HashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native__params)
			{
				global::Com.Telvilin.Sdk.Event.TrackerParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Presents the Java map as a dictionary with string keys and Java object values,
				// without taking over the reference.
				global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object> _params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.FromJniHandle (native__params, JniHandleOwnership.DoNotTransfer)!;
				IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.AddAll (_params));
				return __ret;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='TrackerParams.Builder']/method[@name='addAll' and count(parameter)=1 and parameter[1][@type='java.util.HashMap']]"
			[global::Android.Runtime.Register ("addAll", "(Ljava/util/HashMap;)Lcom/telvilin/sdk/event/TrackerParams$Builder;", "GetAddAll_Ljava_util_HashMap_Handler")]
			public virtual unsafe global::Com.Telvilin.Sdk.Event.TrackerParams.Builder? AddAll (global::System.Collections.Generic.IDictionary<string, global::Java.Lang.Object>? _params)
			{
				// Turns the dictionary into a JNI local reference for the HashMap parameter. Like
				// the key strings in Add, it is deleted in finally.
				IntPtr native__params = global::Android.Runtime.JavaDictionary<string, global::Java.Lang.Object>.ToLocalJniHandle (_params);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native__params);
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("addAll.(Ljava/util/HashMap;)Lcom/telvilin/sdk/event/TrackerParams$Builder;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native__params);
					// Keeps the dictionary reachable until the Java call has returned.
					GC.KeepAlive (_params);
				}
			}

			/// <summary>
			/// Delegate cache for build.
			/// </summary>
			static Delegate cb_build;
#pragma warning disable 0169
			static Delegate GetBuildHandler ()
			{
				if (cb_build == null)
					cb_build = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_Build);
				return cb_build;
			}

			/// <summary>
			/// Callback for build(). It takes no arguments besides this, so it only finds the
			/// wrapper, forwards the call and returns the result as a local reference.
			/// </summary>
			static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Telvilin.Sdk.Event.TrackerParams.Builder __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.Build ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event']/class[@name='TrackerParams.Builder']/method[@name='build' and count(parameter)=0]"
			[global::Android.Runtime.Register ("build", "()Lcom/telvilin/sdk/event/TrackerParams;", "GetBuildHandler")]
			public virtual unsafe global::Com.Telvilin.Sdk.Event.TrackerParams? Build ()
			{
				// Calls build with a null argument pointer, because the Java method takes no
				// arguments, then wraps the result as TrackerParams and takes ownership of the
				// returned local reference. No finally is needed because this method creates no
				// references of its own, and a null result gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Event.TrackerParams> (_members.InstanceMethods.InvokeVirtualObjectMethod ("build.()Lcom/telvilin/sdk/event/TrackerParams;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}

		}
	}
}
