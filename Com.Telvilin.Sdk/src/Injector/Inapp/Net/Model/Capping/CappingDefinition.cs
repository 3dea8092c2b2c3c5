/*
 * Wraps a Java model holding two optional java.lang.Integer values, a minute count and a repeat
 * count, read back through two getter properties. Constructing from C# creates the Java object
 * with both values, and each property read calls the Java getter. The getters are virtual and
 * registered with handler methods, so a C# subclass can override them. Java calls to getManyTimes
 * or getTimeMinutes then reach the override through n_GetManyTimes and n_GetTimeMinutes. The two
 * static delegate fields cache those callbacks once built.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='CappingDefinition']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/capping/CappingDefinition", DoNotGenerateAcw=true)]
	public class CappingDefinition : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/capping/CappingDefinition", typeof (CappingDefinition));

		/// <summary>
		/// Callback delegates for the two getters, created on first request by the Get...Handler
		/// methods and reused afterwards.
		/// </summary>
		static Delegate? cb_getManyTimes;
		static Delegate? cb_getTimeMinutes;
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Wraps an existing Java object without creating one.
		/// </summary>
		protected CappingDefinition (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='CappingDefinition']/constructor[@name='CappingDefinition' and count(parameter)=2 and parameter[1][@type='java.lang.Integer'] and parameter[2][@type='java.lang.Integer']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/Integer;Ljava/lang/Integer;)V", "")]
		public unsafe CappingDefinition (global::Java.Lang.Integer? timeMinutes, global::Java.Lang.Integer? manyTimes) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when a Java object is already bound, such as when Java constructed it
			// and the runtime is making the wrapper.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// Java receives timeMinutes first and manyTimes second. Both are Integer, so
				// swapping the arguments still compiles but exchanges the values. A null argument
				// is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((timeMinutes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) timeMinutes).Handle);
				__args [1] = new JniArgumentValue ((manyTimes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) manyTimes).Handle);
				// GetType() picks the Java class for this runtime type, so a subclass instance is
				// created as its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Integer;Ljava/lang/Integer;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Integer;Ljava/lang/Integer;)V", this, __args);
			} finally {
				// Keeps both Integer wrappers alive until the Java constructor has returned, so
				// their handles stay valid.
				global::System.GC.KeepAlive (timeMinutes);
				global::System.GC.KeepAlive (manyTimes);
			}
		}

		/// <summary>
		/// Named in the ManyTimes Register attribute. The runtime asks it for the native callback
		/// when binding a subclass that overrides ManyTimes.
		/// </summary>
		static Delegate GetGetManyTimesHandler ()
		{
			// Built once and cached, so later registrations reuse the same delegate.
			if (cb_getManyTimes == null)
				cb_getManyTimes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetManyTimes);
			return cb_getManyTimes;
		}

		static IntPtr n_GetManyTimes (IntPtr jnienv, IntPtr native__this)
		{
			// Entry point from Java. DoNotTransfer leaves the caller's reference alone, and the
			// lookup yields the managed object, so the virtual ManyTimes call reaches any
			// override.
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Gives Java a new local reference to the Integer, or a zero handle when the value is
			// null.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ManyTimes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='CappingDefinition']/method[@name='getManyTimes' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? ManyTimes {
			[global::Android.Runtime.Register ("getManyTimes", "()Ljava/lang/Integer;", "GetGetManyTimesHandler")]
			get {
				const string __id = "getManyTimes.()Ljava/lang/Integer;";
				// The helper compares this object's type with the declared one to pick a direct or
				// a virtual JNI call to getManyTimes.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java Integer comes back as null.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same lazy, cached callback creation as for ManyTimes, here for TimeMinutes overrides.
		/// </summary>
		static Delegate GetGetTimeMinutesHandler ()
		{
			if (cb_getTimeMinutes == null)
				cb_getTimeMinutes = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTimeMinutes);
			return cb_getTimeMinutes;
		}

		static IntPtr n_GetTimeMinutes (IntPtr jnienv, IntPtr native__this)
		{
			// Resolves the managed object behind Java's this-reference without taking ownership of
			// it.
			global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingDefinition __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Capping.CappingDefinition> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null TimeMinutes is returned to Java as a zero handle.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.TimeMinutes);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.capping']/class[@name='CappingDefinition']/method[@name='getTimeMinutes' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Integer? TimeMinutes {
			[global::Android.Runtime.Register ("getTimeMinutes", "()Ljava/lang/Integer;", "GetGetTimeMinutesHandler")]
			get {
				const string __id = "getTimeMinutes.()Ljava/lang/Integer;";
				// Chooses a direct or virtual Java call by comparing the runtime type with this
				// declared type.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Integer> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
