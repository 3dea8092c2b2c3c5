/*
 * Wraps a Java voucher-assignment object so managed code can read its code string and its
 * assigned, created, expiry, redeem and updated dates. Each property getter calls the matching
 * Java getter through the shared _members table and wraps the local reference it gets back. The
 * static cb_ fields and Get…Handler methods build, on first use, the delegates through which Java
 * calls back into a managed subclass's overrides; each enters through an n_ method that finds the
 * managed peer for the Java this reference. The parameterless constructor creates a new Java
 * instance, while the protected constructor wraps one that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherData']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/AssignVoucherData", DoNotGenerateAcw=true)]
	public class AssignVoucherData : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class held by _members; the new modifier hides the base class's own
		/// class_ref, so code on this type gets this class and not the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the per-class member table to base-class code, which uses it to find and call Java
		/// members of this class.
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

		/// <summary>
		/// Together with ThresholdClass, names this class as the point the runtime compares an
		/// instance's actual type against when it decides how to dispatch calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer says whether this wrapper takes over that
		/// reference or leaves it with the caller.
		/// </summary>
		protected AssignVoucherData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// One member table per class: it holds the Java class and looks up method IDs by name and
		/// signature, and every property and constructor here goes through it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/promotions/model/AssignVoucherData", typeof (AssignVoucherData));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherData']/constructor[@name='AssignVoucherData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AssignVoucherData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When the runtime is building this object around an existing Java instance the handle
			// is already set, so returning here avoids creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() rather than typeof(AssignVoucherData) lets a managed subclass
				// create an instance of its own Java class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// TransferLocalRef hands the new local reference to this wrapper; the handle has
				// to be set before FinishCreateInstance, which runs the Java constructor on this
				// object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for the getAssignedAt callback; null until GetGetAssignedAtHandler first
		/// runs.
		/// </summary>
		static Delegate cb_getAssignedAt;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on AssignedAt; it builds the delegate on the first call
		/// and returns that same instance afterwards.
		/// </summary>
		static Delegate GetGetAssignedAtHandler ()
		{
			if (cb_getAssignedAt == null)
				cb_getAssignedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetAssignedAt);
			return cb_getAssignedAt;
		}

		/// <summary>
		/// Entry point when Java calls getAssignedAt on an object backed by a managed subclass:
		/// DoNotTransfer leaves native__this owned by the JNI caller, and ToLocalJniHandle returns
		/// a fresh local reference for Java to own.
		/// </summary>
		static IntPtr n_GetAssignedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AssignedAt);
		}
#pragma warning restore 0169

		static Delegate cb_getCode;
#pragma warning disable 0169
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCode);
			return cb_getCode;
		}

		static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Unlike the date callbacks, the managed string is turned into a new Java string
			// rather than passing along an existing object's reference.
			return global::Android.Runtime.JNIEnv.NewString (__this.Code);
		}
#pragma warning restore 0169

		/// <summary>
		/// The CreatedAt, ExpireIn, RedeemAt and UpdatedAt callbacks repeat the AssignedAt pattern,
		/// differing only in the property they forward to.
		/// </summary>
		static Delegate cb_getCreatedAt;
#pragma warning disable 0169
		static Delegate GetGetCreatedAtHandler ()
		{
			if (cb_getCreatedAt == null)
				cb_getCreatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetCreatedAt);
			return cb_getCreatedAt;
		}

		static IntPtr n_GetCreatedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreatedAt);
		}
#pragma warning restore 0169

		static Delegate cb_getExpireIn;
#pragma warning disable 0169
		static Delegate GetGetExpireInHandler ()
		{
			if (cb_getExpireIn == null)
				cb_getExpireIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExpireIn);
			return cb_getExpireIn;
		}

		static IntPtr n_GetExpireIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ExpireIn);
		}
#pragma warning restore 0169

		static Delegate cb_getRedeemAt;
#pragma warning disable 0169
		static Delegate GetGetRedeemAtHandler ()
		{
			if (cb_getRedeemAt == null)
				cb_getRedeemAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetRedeemAt);
			return cb_getRedeemAt;
		}

		static IntPtr n_GetRedeemAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.RedeemAt);
		}
#pragma warning restore 0169

		static Delegate cb_getUpdatedAt;
#pragma warning disable 0169
		static Delegate GetGetUpdatedAtHandler ()
		{
			if (cb_getUpdatedAt == null)
				cb_getUpdatedAt = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetUpdatedAt);
			return cb_getUpdatedAt;
		}

		static IntPtr n_GetUpdatedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.AssignVoucherData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.UpdatedAt);
		}
#pragma warning restore 0169

		/// <summary>
		/// Virtual so a managed subclass can override it; that override is what n_GetAssignedAt
		/// reaches when Java calls getAssignedAt.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? AssignedAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherData']/method[@name='getAssignedAt' and count(parameter)=0]"
			[Register ("getAssignedAt", "()Ljava/util/Date;", "GetGetAssignedAtHandler")]
			get {
				// The key is the Java method name and its JNI signature joined by a dot; the
				// member table uses it to find the method ID.
				const string __id = "getAssignedAt.()Ljava/util/Date;";
				// null means no arguments; the call goes to the Java object behind this wrapper.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes GetObject take over the local reference Java returned, so
				// references do not pile up; each read makes a new JNI call, nothing is cached.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe string? Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherData']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string into a managed string and takes over the
				// returned local reference in the same way.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// CreatedAt, ExpireIn, RedeemAt and UpdatedAt share the AssignedAt call shape; only the
		/// method key differs.
		/// </summary>
		public virtual unsafe global::Java.Util.Date? CreatedAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherData']/method[@name='getCreatedAt' and count(parameter)=0]"
			[Register ("getCreatedAt", "()Ljava/util/Date;", "GetGetCreatedAtHandler")]
			get {
				const string __id = "getCreatedAt.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Java.Util.Date? ExpireIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherData']/method[@name='getExpireIn' and count(parameter)=0]"
			[Register ("getExpireIn", "()Ljava/util/Date;", "GetGetExpireInHandler")]
			get {
				const string __id = "getExpireIn.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Java.Util.Date? RedeemAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherData']/method[@name='getRedeemAt' and count(parameter)=0]"
			[Register ("getRedeemAt", "()Ljava/util/Date;", "GetGetRedeemAtHandler")]
			get {
				const string __id = "getRedeemAt.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		public virtual unsafe global::Java.Util.Date? UpdatedAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherData']/method[@name='getUpdatedAt' and count(parameter)=0]"
			[Register ("getUpdatedAt", "()Ljava/util/Date;", "GetGetUpdatedAtHandler")]
			get {
				const string __id = "getUpdatedAt.()Ljava/util/Date;";
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

	}
}
