/*
 * Wraps the Java class ClientEventsQuery so managed code can build a query from an actions list,
 * an int limit and a from/to date range. There are two ways to reach the same Java object. The
 * properties read and write its fields directly through JNI field access. The Set methods instead
 * call the Java setters by virtual dispatch. Every lookup goes through the shared static _members
 * table, keyed by "name.signature" strings. Each Set method also has a static callback and a
 * lazily cached delegate, so that Java calls reach a managed subclass's override.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Client.Model.Client
{
	/// <java-name>
	/// com/telvilin/sdk/client/model/client/ClientEventsQuery
	/// </java-name>
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/client/ClientEventsQuery", DoNotGenerateAcw=true)]
	public class ClientEventsQuery : global::Java.Lang.Object {
		/// <java-name>
		/// actions
		/// </java-name>
		[global::Android.Runtime.Register ("actions")]
		public global::System.Collections.IList Actions {
			// Reads the Java field itself rather than calling a getter. The returned local
			// reference is handed to a JavaList, which takes ownership of it, so the caller frees
			// nothing.
			get { return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("actions.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// Setting writes the field directly, so any logic in the Java setActions method is
				// skipped. The temporary local reference made for the list is released in finally,
				// even if the write throws.
				var __v = global::Android.Runtime.JavaList.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue ("actions.Ljava/util/List;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <java-name>
		/// limit
		/// </java-name>
		[global::Android.Runtime.Register ("limit")]
		public int Limit {
			get {
				const string __id = "limit.I";

				var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "limit.I";

				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <java-name>
		/// timeFrom
		/// </java-name>
		[global::Android.Runtime.Register ("timeFrom")]
		public global::Java.Util.Date TimeFrom {
			// Same field-read pattern as Actions: the Date wrapper takes over the local reference
			// returned by the read.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceFields.GetObjectValue ("timeFrom.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				// This is a direct field write that bypasses setTimeFrom. The local handle is
				// deleted after the write.
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue ("timeFrom.Ljava/util/Date;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}

		/// <java-name>
		/// timeTo
		/// </java-name>
		[global::Android.Runtime.Register ("timeTo")]
		public global::Java.Util.Date TimeTo {
			// Mirrors TimeFrom for the timeTo field, including the direct write that does not call
			// setTimeTo.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (_members.InstanceFields.GetObjectValue ("timeTo.Ljava/util/Date;", this).Handle, JniHandleOwnership.TransferLocalRef); }
			set {
				var __v = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);	try {
					_members.InstanceFields.SetValue ("timeTo.Ljava/util/Date;", this, new global::Java.Interop.JniObjectReference (__v));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (__v);
				}
			}
		}


		/// <summary>
		/// Handle of the Java class reference held by _members, for code in this assembly that
		/// needs the class itself rather than an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base class this type's member table, so inherited Java.Lang.Object operations
		/// resolve against ClientEventsQuery.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType give the base class this binding's Java class and
		/// managed type. The base uses them to tell this class apart from managed subclasses.
		/// </summary>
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
		/// The runtime uses this to wrap a Java instance that already exists. The transfer argument
		/// says whether this wrapper takes over the given reference.
		/// </summary>
		protected ClientEventsQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}


		/// <summary>
		/// One table per class, built from the JNI class name. It caches the field and method IDs
		/// looked up by the string keys used throughout the class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/client/model/client/ClientEventsQuery", typeof (ClientEventsQuery));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='ClientEventsQuery']/constructor[@name='ClientEventsQuery' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ClientEventsQuery () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists and the body must not create a
			// second one.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() lets a managed subclass be created as its own Java type. The
			// handle is attached before FinishCreateInstance runs the ()V constructor, so the
			// managed peer is in place for any callback made during construction.
			var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Cached marshaling delegate, created on first request and reused afterwards.
		/// </summary>
		static Delegate cb_setActions_Ljava_util_List_;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on SetActions. The runtime calls it when binding a
		/// managed override, so Java calls to setActions reach n_SetActions.
		/// </summary>
		static Delegate GetSetActions_Ljava_util_List_Handler ()
		{
			if (cb_setActions_Ljava_util_List_ == null)
				cb_setActions_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetActions_Ljava_util_List_);
			return cb_setActions_Ljava_util_List_;
		}

		static void n_SetActions_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_actions)
		{
			// DoNotTransfer means the Java caller keeps ownership of both incoming references, so
			// these wrappers must not delete them.
			global::Com.Telvilin.Sdk.Client.Model.Client.ClientEventsQuery __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.ClientEventsQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::System.Collections.Generic.IList<string?>? actions = global::Android.Runtime.JavaList<string>.FromJniHandle (native_actions, JniHandleOwnership.DoNotTransfer);
			// Calls through the virtual method, so a managed override runs.
			__this.SetActions (actions);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='ClientEventsQuery']/method[@name='setActions' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setActions", "(Ljava/util/List;)V", "GetSetActions_Ljava_util_List_Handler")]
		public virtual unsafe void SetActions (global::System.Collections.Generic.IList<string?>? actions)
		{
			// Creates a new local reference for the list that lives only for this call and is
			// deleted in finally.
			var native_actions = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (actions);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_actions);
				// Virtual dispatch, so a setActions override on the Java side is honored.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setActions.(Ljava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_actions);
				// Keeps the managed list reachable until the Java call has returned.
				global::System.GC.KeepAlive (actions);
			}
		}

		static Delegate cb_setLimit_I;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy-delegate scheme as setActions, with the int passed straight through as the
		/// third native argument.
		/// </summary>
		static Delegate GetSetLimit_IHandler ()
		{
			if (cb_setLimit_I == null)
				cb_setLimit_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetLimit_I);
			return cb_setLimit_I;
		}

		static void n_SetLimit_I (IntPtr jnienv, IntPtr native__this, int limit)
		{
			global::Com.Telvilin.Sdk.Client.Model.Client.ClientEventsQuery __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.ClientEventsQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLimit (limit);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='ClientEventsQuery']/method[@name='setLimit' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setLimit", "(I)V", "GetSetLimit_IHandler")]
		public virtual unsafe void SetLimit (int limit)
		{
			// An int travels by value, so unlike SetActions there is no reference to create or
			// free.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (limit);
			_members.InstanceMethods.InvokeVirtualVoidMethod ("setLimit.(I)V", this, __args);
		}

		static Delegate cb_setTimeFrom_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetTimeFrom_Ljava_util_Date_Handler ()
		{
			if (cb_setTimeFrom_Ljava_util_Date_ == null)
				cb_setTimeFrom_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimeFrom_Ljava_util_Date_);
			return cb_setTimeFrom_Ljava_util_Date_;
		}

		static void n_SetTimeFrom_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timeFrom)
		{
			global::Com.Telvilin.Sdk.Client.Model.Client.ClientEventsQuery __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.ClientEventsQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// timeFrom is null here when Java passes a null date.
			global::Java.Util.Date? timeFrom = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_timeFrom, JniHandleOwnership.DoNotTransfer);
			__this.SetTimeFrom (timeFrom);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='ClientEventsQuery']/method[@name='setTimeFrom' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setTimeFrom", "(Ljava/util/Date;)V", "GetSetTimeFrom_Ljava_util_Date_Handler")]
		public virtual unsafe void SetTimeFrom (global::Java.Util.Date? timeFrom)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null date becomes IntPtr.Zero, which Java sees as null. Otherwise the
				// wrapper's existing handle is passed without a new local reference, so finally
				// has nothing to delete and only keeps timeFrom alive.
				__args [0] = new JniArgumentValue ((timeFrom == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeFrom).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTimeFrom.(Ljava/util/Date;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (timeFrom);
			}
		}

		static Delegate cb_setTimeTo_Ljava_util_Date_;
#pragma warning disable 0169
		static Delegate GetSetTimeTo_Ljava_util_Date_Handler ()
		{
			if (cb_setTimeTo_Ljava_util_Date_ == null)
				cb_setTimeTo_Ljava_util_Date_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_SetTimeTo_Ljava_util_Date_);
			return cb_setTimeTo_Ljava_util_Date_;
		}

		static void n_SetTimeTo_Ljava_util_Date_ (IntPtr jnienv, IntPtr native__this, IntPtr native_timeTo)
		{
			global::Com.Telvilin.Sdk.Client.Model.Client.ClientEventsQuery __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.ClientEventsQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.Date? timeTo = global::Java.Lang.Object.GetObject<global::Java.Util.Date> (native_timeTo, JniHandleOwnership.DoNotTransfer);
			__this.SetTimeTo (timeTo);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='ClientEventsQuery']/method[@name='setTimeTo' and count(parameter)=1 and parameter[1][@type='java.util.Date']]"
		[Register ("setTimeTo", "(Ljava/util/Date;)V", "GetSetTimeTo_Ljava_util_Date_Handler")]
		public virtual unsafe void SetTimeTo (global::Java.Util.Date? timeTo)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null-to-IntPtr.Zero conversion as SetTimeFrom.
				__args [0] = new JniArgumentValue ((timeTo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeTo).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setTimeTo.(Ljava/util/Date;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (timeTo);
			}
		}

	}
}
