/*
 * Wraps a Java record for one voucher code: its code text, pool and client identifiers, a numeric
 * client id, a status constant and five timestamps. Each property getter calls its Java getter
 * with no arguments through _members and converts the returned local reference: Dates and the
 * boxed Long stay Java objects, strings are copied into .NET strings, and the status becomes a
 * VoucherCodeStatus peer. For each property a cached delegate, its handler method and an n_
 * callback carry calls back from Java, so a managed subclass that overrides a getter answers Java
 * callers.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Promotions.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']"
	[global::Android.Runtime.RegisterAttribute ("com/telvilin/sdk/promotions/model/VoucherCodesData", DoNotGenerateAcw=true)]
	public partial class VoucherCodesData : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// All getters and the constructor share this one instance, which caches member lookups by
		/// "name.signature" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/VoucherCodesData", typeof (VoucherCodesData));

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
		/// The runtime uses this to wrap a Java instance it already holds, for example one returned
		/// in VoucherCodesResponse.Data.
		/// </summary>
		protected VoucherCodesData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/constructor[@name='VoucherCodesData' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe VoucherCodesData () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so creating
			// another would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			// Passing GetType() rather than this class's own type lets a managed subclass be
			// created with the Java type registered for it.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java no-argument constructor only after SetHandle has bound the new object
			// to this peer.
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		/// <summary>
		/// Filled on first use and then reused, so the delegate for getAssignedAt is built only
		/// once.
		/// </summary>
		static Delegate cb_getAssignedAt;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on AssignedAt names this method; the runtime calls it when
		/// binding a managed override of getAssignedAt.
		/// </summary>
		static Delegate GetGetAssignedAtHandler ()
		{
			if (cb_getAssignedAt == null)
				cb_getAssignedAt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAssignedAt);
			return cb_getAssignedAt;
		}

		static IntPtr n_GetAssignedAt (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the Java caller keeps ownership of native__this; the call only
			// finds the existing managed peer.
			global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// AssignedAt is a Java Date, so its handle is passed back as a new local reference,
			// and a null date becomes a zero handle.
			return JNIEnv.ToLocalJniHandle (__this.AssignedAt);
		}
#pragma warning restore 0169

		/// <summary>
		/// Built lazily, like cb_getAssignedAt, for the getClientId callback.
		/// </summary>
		static Delegate cb_getClientId;
#pragma warning disable 0169
		/// <summary>
		/// Referenced by name from the Register attribute on ClientId.
		/// </summary>
		static Delegate GetGetClientIdHandler ()
		{
			if (cb_getClientId == null)
				cb_getClientId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientId);
			return cb_getClientId;
		}

		static IntPtr n_GetClientId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ClientId is a boxed Java Long rather than a .NET long, so it can be null and travels
			// as an object handle.
			return JNIEnv.ToLocalJniHandle (__this.ClientId);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getClientUuid callback, created on first request.
		/// </summary>
		static Delegate cb_getClientUuid;
#pragma warning disable 0169
		/// <summary>
		/// Found through the Register attribute on ClientUuid.
		/// </summary>
		static Delegate GetGetClientUuidHandler ()
		{
			if (cb_getClientUuid == null)
				cb_getClientUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetClientUuid);
			return cb_getClientUuid;
		}

		static IntPtr n_GetClientUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A string value, so a new Java string is built here, unlike the Date, Long and status
			// callbacks, which pass existing Java objects.
			return JNIEnv.NewString (__this.ClientUuid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getCode callback.
		/// </summary>
		static Delegate cb_getCode;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Code.
		/// </summary>
		static Delegate GetGetCodeHandler ()
		{
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCode);
			return cb_getCode;
		}

		static IntPtr n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Like ClientUuid, the .NET string is copied into a new Java string for the caller.
			return JNIEnv.NewString (__this.Code);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getCreatedAt callback.
		/// </summary>
		static Delegate cb_getCreatedAt;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on CreatedAt.
		/// </summary>
		static Delegate GetGetCreatedAtHandler ()
		{
			if (cb_getCreatedAt == null)
				cb_getCreatedAt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCreatedAt);
			return cb_getCreatedAt;
		}

		static IntPtr n_GetCreatedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns the override's Date handle unchanged; no conversion happens for Java
			// objects.
			return JNIEnv.ToLocalJniHandle (__this.CreatedAt);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getExpireIn callback.
		/// </summary>
		static Delegate cb_getExpireIn;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on ExpireIn.
		/// </summary>
		static Delegate GetGetExpireInHandler ()
		{
			if (cb_getExpireIn == null)
				cb_getExpireIn = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetExpireIn);
			return cb_getExpireIn;
		}

		static IntPtr n_GetExpireIn (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// By its signature ExpireIn is a Date, not a duration, so it is passed back like the
			// other timestamps.
			return JNIEnv.ToLocalJniHandle (__this.ExpireIn);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getPoolUuid callback.
		/// </summary>
		static Delegate cb_getPoolUuid;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on PoolUuid.
		/// </summary>
		static Delegate GetGetPoolUuidHandler ()
		{
			if (cb_getPoolUuid == null)
				cb_getPoolUuid = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPoolUuid);
			return cb_getPoolUuid;
		}

		static IntPtr n_GetPoolUuid (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Another string value, turned into a new Java string on each call.
			return JNIEnv.NewString (__this.PoolUuid);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getRedeemAt callback.
		/// </summary>
		static Delegate cb_getRedeemAt;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on RedeemAt.
		/// </summary>
		static Delegate GetGetRedeemAtHandler ()
		{
			if (cb_getRedeemAt == null)
				cb_getRedeemAt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRedeemAt);
			return cb_getRedeemAt;
		}

		static IntPtr n_GetRedeemAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A Date handle, returned as a new local reference, zero when the override returns
			// null.
			return JNIEnv.ToLocalJniHandle (__this.RedeemAt);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getStatus callback.
		/// </summary>
		static Delegate cb_getStatus;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on Status.
		/// </summary>
		static Delegate GetGetStatusHandler ()
		{
			if (cb_getStatus == null)
				cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetStatus);
			return cb_getStatus;
		}

		static IntPtr n_GetStatus (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The status goes back as the handle of a VoucherCodeStatus peer, so Java receives the
			// enum constant object itself.
			return JNIEnv.ToLocalJniHandle (__this.Status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the getUpdatedAt callback, the last of the ten.
		/// </summary>
		static Delegate cb_getUpdatedAt;
#pragma warning disable 0169
		/// <summary>
		/// Named by the Register attribute on UpdatedAt.
		/// </summary>
		static Delegate GetGetUpdatedAtHandler ()
		{
			if (cb_getUpdatedAt == null)
				cb_getUpdatedAt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetUpdatedAt);
			return cb_getUpdatedAt;
		}

		static IntPtr n_GetUpdatedAt (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodesData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The last timestamp callback, passed back as a Date handle like the other four.
			return JNIEnv.ToLocalJniHandle (__this.UpdatedAt);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getAssignedAt' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? AssignedAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getAssignedAt' and count(parameter)=0]"
			[Register ("getAssignedAt", "()Ljava/util/Date;", "GetGetAssignedAtHandler")]
			get {
			const string __id = "getAssignedAt.()Ljava/util/Date;";
			
				// For a managed subclass the runtime makes this call non-virtual, so Java's own
				// getter runs instead of re-entering the managed override.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef hands the returned local reference to GetObject; a zero handle
				// yields null, which is why the property is nullable.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getClientId' and count(parameter)=0]"
		public virtual unsafe global::Java.Lang.Long? ClientId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getClientId' and count(parameter)=0]"
			[Register ("getClientId", "()Ljava/lang/Long;", "GetGetClientIdHandler")]
			get {
			const string __id = "getClientId.()Ljava/lang/Long;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Wraps the Java Long as-is; callers must unbox it themselves and check for null
				// first.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getClientUuid' and count(parameter)=0]"
		public virtual unsafe string ClientUuid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getClientUuid' and count(parameter)=0]"
			[Register ("getClientUuid", "()Ljava/lang/String;", "GetGetClientUuidHandler")]
			get {
			const string __id = "getClientUuid.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString copies the Java string and releases its local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getCode' and count(parameter)=0]"
		public virtual unsafe string Code {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getCode' and count(parameter)=0]"
			[Register ("getCode", "()Ljava/lang/String;", "GetGetCodeHandler")]
			get {
			const string __id = "getCode.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same conversion as ClientUuid: a copied .NET string, local reference released.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getCreatedAt' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? CreatedAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getCreatedAt' and count(parameter)=0]"
			[Register ("getCreatedAt", "()Ljava/util/Date;", "GetGetCreatedAtHandler")]
			get {
			const string __id = "getCreatedAt.()Ljava/util/Date;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Returns a Java Date peer, not a .NET DateTime; converting it is up to the
				// caller.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getExpireIn' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? ExpireIn {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getExpireIn' and count(parameter)=0]"
			[Register ("getExpireIn", "()Ljava/util/Date;", "GetGetExpireInHandler")]
			get {
			const string __id = "getExpireIn.()Ljava/util/Date;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Same mapping as the other timestamps; a missing value on the Java side surfaces
				// as null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getPoolUuid' and count(parameter)=0]"
		public virtual unsafe string PoolUuid {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getPoolUuid' and count(parameter)=0]"
			[Register ("getPoolUuid", "()Ljava/lang/String;", "GetGetPoolUuidHandler")]
			get {
			const string __id = "getPoolUuid.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Copies the pool identifier into a .NET string, the same value a caller would
				// pass to AssignVoucherPayload's poolUuid.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getRedeemAt' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? RedeemAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getRedeemAt' and count(parameter)=0]"
			[Register ("getRedeemAt", "()Ljava/util/Date;", "GetGetRedeemAtHandler")]
			get {
			const string __id = "getRedeemAt.()Ljava/util/Date;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Nullable Date; a zero handle means the Java getter returned null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getStatus' and count(parameter)=0]"
		public virtual unsafe global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus? Status {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getStatus' and count(parameter)=0]"
			[Register ("getStatus", "()Lcom/telvilin/sdk/promotions/model/VoucherCodeStatus;", "GetGetStatusHandler")]
			get {
			const string __id = "getStatus.()Lcom/telvilin/sdk/promotions/model/VoucherCodeStatus;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Maps the returned enum reference to its VoucherCodeStatus peer, which can be
				// compared with the static constants such as VoucherCodeStatus.Redeemed.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getUpdatedAt' and count(parameter)=0]"
		public virtual unsafe global::Java.Util.Date? UpdatedAt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodesData']/method[@name='getUpdatedAt' and count(parameter)=0]"
			[Register ("getUpdatedAt", "()Ljava/util/Date;", "GetGetUpdatedAtHandler")]
			get {
			const string __id = "getUpdatedAt.()Ljava/util/Date;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// Nullable Date like the other timestamps; the local reference is consumed by
				// GetObject.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Date> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		#region Derived class helpers
		#endregion
	}
}
