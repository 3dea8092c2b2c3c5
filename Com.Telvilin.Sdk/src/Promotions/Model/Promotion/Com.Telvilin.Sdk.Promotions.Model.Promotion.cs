/*
 * Exposes three Java classes of the promotions model to managed code as peer objects that each
 * hold a JNI handle and forward every member call to Java. PromotionMetadata and
 * PromotionsApiQuery can be subclassed: their getters and setters call the Java method virtually,
 * and each overridable member has a static n_ callback, turned lazily into a cached delegate,
 * through which Java reaches a managed override. PromotionResponse is sealed and only reads a
 * metadata object and a list of Promotion from Java. PromotionsApiQuery also reads and writes the
 * Java fields directly through its properties, while its Set methods go through the Java setters.
 * Each class resolves members through its own static _members table, keyed by JNI name and
 * signature strings that must match the Java class exactly.
 */
using Android.Runtime;
using Com.Telvilin.Sdk.Promotions.Model.Promotion;
using Java.Interop;
using Java.Util;
using System;

namespace Com.Telvilin.Sdk.Promotions.Model.Promotion
{
	/// <summary>
	/// Register binds this peer to the Java class by its JNI name, and DoNotGenerateAcw marks that
	/// the Java class already exists, so no Java wrapper class is produced for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/PromotionMetadata", DoNotGenerateAcw=true)]
	public class PromotionMetadata : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Cached callback delegates, one per overridable getter; each stays null until its
		/// Get...Handler method is first asked for it and is reused afterwards.
		/// </summary>
		static Delegate? cb_getCode;
		static Delegate? cb_getLimit;
		static Delegate? cb_getPage;
		static Delegate? cb_getTotalCount;
		static Delegate? cb_getTotalPages;

		/// <summary>
		/// Handle of the Java class itself, read from _members, for code that needs the jclass
		/// rather than an instance.
		/// </summary>
		internal new static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Hands the base Java.Lang.Object this class's member table, so inherited calls
			// resolve against the PromotionMetadata Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the base class which Java class and managed
			// type this binding stands for.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether the new peer takes over the
		/// given reference or only borrows it.
		/// </summary>
		protected PromotionMetadata (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PromotionMetadata () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the object is already bound to a Java instance, so creating a
			// second Java object is skipped.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			// Passing the runtime type rather than PromotionMetadata lets a managed subclass be
			// created against its own registered Java type.
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			// TransferLocalRef makes the peer take over the new local reference, so that local
			// reference must not be used again after this line.
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			// FinishCreateInstance runs only after SetHandle, so construction completes on a peer
			// that is already bound to its handle.
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		private static Delegate GetGetCodeHandler ()
		{
			// The delegate is built on first request only; JNINativeWrapper.CreateDelegate wraps
			// n_GetCode so a managed exception is handled at the JNI boundary instead of unwinding
			// into Java.
			if (cb_getCode == null)
				cb_getCode = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetCode);
			return cb_getCode;
		}

		/// <summary>
		/// Java calls this when getCode runs on an instance whose managed type overrides Code; it
		/// looks up the managed peer for the borrowed this reference (DoNotTransfer, since the JNI
		/// caller owns it) and returns the managed property value.
		/// </summary>
		static int n_GetCode (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Code;
		}

		public virtual unsafe int Code {
			// The third argument names GetGetCodeHandler, which links the Java getCode to
			// n_GetCode for managed subclasses.
			[global::Android.Runtime.Register ("getCode", "()I", "GetGetCodeHandler")]
			get {
				const string __id = "getCode.()I";
				// InvokeVirtualInt32Method checks this instance's runtime type against the binding
				// type; for a managed subclass it calls the Java method non-virtually, so
				// base.Code inside an override does not loop back through n_GetCode.
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetLimitHandler ()
		{
			if (cb_getLimit == null)
				cb_getLimit = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLimit);
			return cb_getLimit;
		}

		static int n_GetLimit (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns whatever the managed Limit getter yields; no range check happens on either
			// side of the boundary.
			return __this.Limit;
		}

		public virtual unsafe int Limit {
			[global::Android.Runtime.Register ("getLimit", "()I", "GetGetLimitHandler")]
			get {
				const string __id = "getLimit.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				// Limit, Page, TotalCount and TotalPages pass the Java int through unchanged, so
				// zero or negative values reach callers as Java returned them.
				return __rm;
			}
		}

		static Delegate GetGetPageHandler ()
		{
			if (cb_getPage == null)
				cb_getPage = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetPage);
			return cb_getPage;
		}

		static int n_GetPage (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Page;
		}

		public virtual unsafe int Page {
			[global::Android.Runtime.Register ("getPage", "()I", "GetGetPageHandler")]
			get {
				const string __id = "getPage.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetTotalCountHandler ()
		{
			if (cb_getTotalCount == null)
				cb_getTotalCount = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalCount);
			return cb_getTotalCount;
		}

		static int n_GetTotalCount (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalCount;
		}

		public virtual unsafe int TotalCount {
			[global::Android.Runtime.Register ("getTotalCount", "()I", "GetGetTotalCountHandler")]
			get {
				const string __id = "getTotalCount.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		static Delegate GetGetTotalPagesHandler ()
		{
			if (cb_getTotalPages == null)
				cb_getTotalPages = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetTotalPages);
			return cb_getTotalPages;
		}

		static int n_GetTotalPages (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionMetadata> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TotalPages;
		}

		public virtual unsafe int TotalPages {
			[global::Android.Runtime.Register ("getTotalPages", "()I", "GetGetTotalPagesHandler")]
			get {
				const string __id = "getTotalPages.()I";
				int __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Initialised once when the type is first used; if the JNI name did not match a loadable
		/// Java class, every member lookup through _members would fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/PromotionMetadata", typeof (PromotionMetadata));
	}

	/// <summary>
	/// Sealed, so no managed override can exist, and the getters below carry no callbacks or cached
	/// delegates.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/PromotionResponse", DoNotGenerateAcw=true)]
	public sealed class PromotionResponse : global::Java.Lang.Object {


		internal new static nint class_ref {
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
		/// Internal, so only this assembly's marshalling can wrap an existing Java
		/// PromotionResponse.
		/// </summary>
		internal PromotionResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PromotionResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		public unsafe global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionMetadata PromotionMetadata {
			[global::Android.Runtime.Register ("getPromotionMetadata", "()Lcom/telvilin/sdk/promotions/model/promotion/PromotionMetadata;", "")]
			get {
				const string __id = "getPromotionMetadata.()Lcom/telvilin/sdk/promotions/model/promotion/PromotionMetadata;";
				// The returned local reference goes to GetObject with TransferLocalRef, which
				// either reuses an existing peer for that Java object or wraps it in a new
				// PromotionMetadata.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionMetadata> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		public unsafe global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.Promotion> Promotions {
			[global::Android.Runtime.Register ("getPromotions", "()Ljava/util/List;", "")]
			get {
				const string __id = "getPromotions.()Ljava/util/List;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Converts the java.util.List handle into an IList<Promotion>, taking over the
				// local reference returned by getPromotions.
				return global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.Promotion>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/PromotionResponse", typeof (PromotionResponse));
	}

	/// <summary>
	/// Its properties read and write Java fields directly, while the Set methods call the Java
	/// setters, so the two paths reach the same fields by different routes.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/model/promotion/PromotionsApiQuery", DoNotGenerateAcw=true)]
	public class PromotionsApiQuery : global::Java.Lang.Object {
		/// <summary>
		/// Cached callback delegates for the six overridable setters, created on first request by
		/// their handler methods.
		/// </summary>
		static Delegate? cb_setIncludeMeta_Z;
		static Delegate? cb_setLimit_I;
		static Delegate? cb_setPage_I;
		static Delegate? cb_setSortParameters_Ljava_util_LinkedHashMap_;
		static Delegate? cb_setStatuses_Ljava_util_List_;
		static Delegate? cb_setTypes_Ljava_util_List_;

		[global::Android.Runtime.Register ("includeMeta")]
		public bool IncludeMeta {
			// Reads the boolean field by its name and signature "includeMeta.Z" instead of calling
			// setIncludeMeta or any getter.
			get {return _members.InstanceFields.GetBooleanValue ("includeMeta.Z", this);}
			set {_members.InstanceFields.SetValue ("includeMeta.Z", this, value);}
		}

		[global::Android.Runtime.Register ("limit")]
		public int Limit {
			get {return _members.InstanceFields.GetInt32Value ("limit.I", this);}
			// Setting Limit writes the field directly; any logic in the Java setLimit, and any
			// managed SetLimit override, does not run.
			set {_members.InstanceFields.SetValue ("limit.I", this, value);}
		}

		[global::Android.Runtime.Register ("page")]
		public int Page {
			get {return _members.InstanceFields.GetInt32Value ("page.I", this);}
			set {_members.InstanceFields.SetValue ("page.I", this, value);}
		}

		[global::Android.Runtime.Register ("sortParameters")]
		public global::Java.Util.LinkedHashMap? SortParameters {
			// Takes over the local reference to the field value; when the Java field is null the
			// result is null, hence the nullable type.
			get {return global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (_members.InstanceFields.GetObjectValue ("sortParameters.Ljava/util/LinkedHashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				// ToLocalJniHandle produces a temporary local reference for the value; the finally
				// deletes it even when SetValue throws, so repeated sets do not exhaust the JNI
				// local reference table.
				IntPtr local_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("sortParameters.Ljava/util/LinkedHashMap;", this, new JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[global::Android.Runtime.Register ("statuses")]
		public global::System.Collections.IList? Statuses {
			// Uses the non-generic JavaList, so element types are not checked when the list is
			// read.
			get {return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("statuses.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				// Turns the managed IList into a Java list reference that is stored into the
				// field, then freed in the finally like the map above.
				IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("statuses.Ljava/util/List;", this, new JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		[global::Android.Runtime.Register ("types")]
		public global::System.Collections.IList? Types {
			// Same field-level access as Statuses, for the "types" field of type java.util.List.
			get {return global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("types.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);}
			set {
				IntPtr local_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("types.Ljava/util/List;", this, new JniObjectReference (local_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (local_value);
				}
			}
		}

		/// <summary>
		/// JNI class handle of PromotionsApiQuery, taken from this class's own _members.
		/// </summary>
		internal new static nint class_ref {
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

		protected PromotionsApiQuery (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe PromotionsApiQuery () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creating a Java object when a handle is already bound, with the same start,
			// SetHandle and finish order as PromotionMetadata.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "()V";
			var __o = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
			SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
		}

		static Delegate GetSetIncludeMeta_ZHandler ()
		{
			if (cb_setIncludeMeta_Z == null)
				cb_setIncludeMeta_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetIncludeMeta_Z);
			return cb_setIncludeMeta_Z;
		}

		/// <summary>
		/// Java calls this when setIncludeMeta runs on an instance with a managed override; it
		/// resolves the borrowed this reference and forwards the flag.
		/// </summary>
		static void n_SetIncludeMeta_Z (IntPtr jnienv, IntPtr native__this, bool includeMeta)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionsApiQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetIncludeMeta (includeMeta);
		}

		[global::Android.Runtime.Register ("setIncludeMeta", "(Z)V", "GetSetIncludeMeta_ZHandler")]
		public virtual unsafe void SetIncludeMeta (bool includeMeta)
		{
			const string __id = "setIncludeMeta.(Z)V";
			// One stack-allocated argument slot; the pointer is valid only for this call, which is
			// all InvokeVirtualVoidMethod needs.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (includeMeta);
			// As with the getters, a managed subclass reaches the Java setter non-virtually here,
			// so base.SetIncludeMeta does not recurse into n_SetIncludeMeta_Z.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetLimit_IHandler ()
		{
			if (cb_setLimit_I == null)
				cb_setLimit_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLimit_I);
			return cb_setLimit_I;
		}

		static void n_SetLimit_I (IntPtr jnienv, IntPtr native__this, int limit)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionsApiQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Forwards the int unchanged; no bounds check is applied to limit or page on the
			// managed side.
			__this.SetLimit (limit);
		}

		[global::Android.Runtime.Register ("setLimit", "(I)V", "GetSetLimit_IHandler")]
		public virtual unsafe void SetLimit (int limit)
		{
			const string __id = "setLimit.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (limit);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetPage_IHandler ()
		{
			if (cb_setPage_I == null)
				cb_setPage_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetPage_I);
			return cb_setPage_I;
		}

		static void n_SetPage_I (IntPtr jnienv, IntPtr native__this, int page)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionsApiQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetPage (page);
		}

		[global::Android.Runtime.Register ("setPage", "(I)V", "GetSetPage_IHandler")]
		public virtual unsafe void SetPage (int page)
		{
			const string __id = "setPage.(I)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (page);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		static Delegate GetSetSortParameters_Ljava_util_LinkedHashMap_Handler ()
		{
			if (cb_setSortParameters_Ljava_util_LinkedHashMap_ == null)
				cb_setSortParameters_Ljava_util_LinkedHashMap_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetSortParameters_Ljava_util_LinkedHashMap_);
			return cb_setSortParameters_Ljava_util_LinkedHashMap_;
		}

		static void n_SetSortParameters_Ljava_util_LinkedHashMap_ (IntPtr jnienv, IntPtr native__this, IntPtr native_sortParameters)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionsApiQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The map reference is borrowed from Java (DoNotTransfer) and yields null when Java
			// passed null.
			var sortParameters = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedHashMap> (native_sortParameters, JniHandleOwnership.DoNotTransfer);
			__this.SetSortParameters (sortParameters);
		}

		[global::Android.Runtime.Register ("setSortParameters", "(Ljava/util/LinkedHashMap;)V", "GetSetSortParameters_Ljava_util_LinkedHashMap_Handler")]
		public virtual unsafe void SetSortParameters (global::Java.Util.LinkedHashMap? sortParameters)
		{
			try {
				const string __id = "setSortParameters.(Ljava/util/LinkedHashMap;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null map is sent as IntPtr.Zero, which Java receives as a null argument.
				__args [0] = new JniArgumentValue ((sortParameters == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sortParameters).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive holds the managed map until the call ends, so its handle is not
				// released while Java still uses it.
				global::System.GC.KeepAlive (sortParameters);
			}
		}

		static Delegate GetSetStatuses_Ljava_util_List_Handler ()
		{
			if (cb_setStatuses_Ljava_util_List_ == null)
				cb_setStatuses_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetStatuses_Ljava_util_List_);
			return cb_setStatuses_Ljava_util_List_;
		}

		static void n_SetStatuses_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_statuses)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionsApiQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed Java list as IList<PromotionStatus> without taking ownership of
			// native_statuses.
			var statuses = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionStatus>.FromJniHandle (native_statuses, JniHandleOwnership.DoNotTransfer)!;
			__this.SetStatuses (statuses);
		}

		[global::Android.Runtime.Register ("setStatuses", "(Ljava/util/List;)V", "GetSetStatuses_Ljava_util_List_Handler")]
		public virtual unsafe void SetStatuses (global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionStatus>? statuses)
		{
			// Produces a local reference to a Java list for the managed statuses; it has to be
			// deleted after the call.
			IntPtr native_statuses = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionStatus>.ToLocalJniHandle (statuses);
			try {
				const string __id = "setStatuses.(Ljava/util/List;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_statuses);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Deletes the local reference first, then keeps the managed list alive until this
				// point so nothing it backs is freed mid-call.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_statuses);
				global::System.GC.KeepAlive (statuses);
			}
		}

		static Delegate GetSetTypes_Ljava_util_List_Handler ()
		{
			if (cb_setTypes_Ljava_util_List_ == null)
				cb_setTypes_Ljava_util_List_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetTypes_Ljava_util_List_);
			return cb_setTypes_Ljava_util_List_;
		}

		static void n_SetTypes_Ljava_util_List_ (IntPtr jnienv, IntPtr native__this, IntPtr native_types)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionsApiQuery> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Wraps the borrowed Java list as IList<PromotionType>; ownership stays with the JNI
			// caller.
			var types = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionType>.FromJniHandle (native_types, JniHandleOwnership.DoNotTransfer)!;
			__this.SetTypes (types);
		}

		[global::Android.Runtime.Register ("setTypes", "(Ljava/util/List;)V", "GetSetTypes_Ljava_util_List_Handler")]
		public virtual unsafe void SetTypes (global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionType>? types)
		{
			// Converts the managed types list to a local Java list reference, which the finally
			// below deletes after the call.
			IntPtr native_types = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionType>.ToLocalJniHandle (types);
			try {
				const string __id = "setTypes.(Ljava/util/List;)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_types);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_types);
				global::System.GC.KeepAlive (types);
			}
		}

		/// <summary>
		/// This class's member table, built at type initialisation and shared by every instance,
		/// property and Set method above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/promotion/PromotionsApiQuery", typeof (PromotionsApiQuery));
	}
}
