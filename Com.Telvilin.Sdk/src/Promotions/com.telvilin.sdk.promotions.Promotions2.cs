/*
 * Binds a Java promotions class whose work is done through static calls: methods named for
 * activating and deactivating promotions by code, by uuid or in batches, fetching promotions and
 * voucher codes, and Init. Each static method with an argument follows one path: convert the
 * managed argument to a JNI handle, place it in a one-slot stackalloc argument buffer, call the
 * static Java method through _members by its name-and-signature key, and wrap the returned local
 * reference as an IApiCall or IDataApiCall. Where a new local reference was made, a finally block
 * deletes it after the call returns or throws. The class is abstract, so instances come from
 * subclasses or PromotionsInvoker.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Promotions {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/promotions/Promotions", DoNotGenerateAcw=true)]
	public abstract class Promotions : global::Java.Lang.Object {
		/// <summary>
		/// Handle of the Java class; the static calls below find their method IDs on this same
		/// class.
		/// </summary>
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

		/// <summary>
		/// Reports Promotions itself, whereas PromotionsInvoker's table reports PromotionsInvoker,
		/// so each class answers for its own peer type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Reached through subclasses such as PromotionsInvoker to wrap an existing Java object,
		/// since the abstract class cannot be created directly.
		/// </summary>
		protected Promotions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Shared by every static method here, so all lookups happen on the same Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/promotions/Promotions", typeof (Promotions));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/constructor[@name='Promotions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Promotions () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips Java allocation when the runtime has already attached this object to a Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() makes a subclass instance create its own Java class rather than the
				// base one.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The handle is set first, then FinishCreateInstance runs the Java no-argument
				// constructor on it; the constructor needs that handle as its target.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// A static property rather than a method, yet every read still performs a fresh Java call.
		/// </summary>
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IDataApiCall? AssignedVoucherCodes {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='getAssignedVoucherCodes' and count(parameter)=0]"
			[Register ("getAssignedVoucherCodes", "()Lcom/telvilin/sdk/core/net/IDataApiCall;", "")]
			get {
				const string __id = "getAssignedVoucherCodes.()Lcom/telvilin/sdk/core/net/IDataApiCall;";
			
				// Passing null as the argument pointer is how a call with no parameters is made.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// TransferLocalRef lets GetObject take over the returned local reference; the
				// result is typed as the IDataApiCall interface.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='activatePromotionByCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("activatePromotionByCode", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? ActivatePromotionByCode (string? code)
		{
			// The Java string is created before the try, so if NewString itself throws there is no
			// reference yet to delete.
			var native_code = global::Android.Runtime.JNIEnv.NewString (code);
			const string __id = "activatePromotionByCode.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			try {
				// The single argument lives in a stack buffer that exists only for this call,
				// which is why it is filled and used inside the same block.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_code);
				// For ActivatePromotionByCode("X"): one Java string is created,
				// activatePromotionByCode is called with it, the returned IApiCall is wrapped, and
				// then the finally deletes the string's local reference.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting in finally keeps repeated calls from filling the JNI local reference
				// table, even when the Java call throws.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_code);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='activatePromotionByUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("activatePromotionByUuid", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? ActivatePromotionByUuid (string? uuid)
		{
			// Same shape as ActivatePromotionByCode, with the uuid string as the only argument.
			var native_uuid = global::Android.Runtime.JNIEnv.NewString (uuid);
			const string __id = "activatePromotionByUuid.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uuid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='activatePromotionsBatch' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.telvilin.sdk.promotions.model.promotion.PromotionIdentifier&gt;']]"
		[Register ("activatePromotionsBatch", "(Ljava/util/List;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? ActivatePromotionsBatch (global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionIdentifier>? promotionsToActivate)
		{
			// Produces a Java list local reference for the managed list; it is deleted in finally
			// like the string references.
			var native_promotionsToActivate = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionIdentifier>.ToLocalJniHandle (promotionsToActivate);
			const string __id = "activatePromotionsBatch.(Ljava/util/List;)Lcom/telvilin/sdk/core/net/IApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_promotionsToActivate);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_promotionsToActivate);
				// KeepAlive keeps the managed list reachable until after the Java call and
				// cleanup, so any Java object behind it cannot be collected mid-call.
				GC.KeepAlive (promotionsToActivate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='assignVoucherCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("assignVoucherCode", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IDataApiCall? AssignVoucherCode (string? poolUuid)
		{
			// This method and GetOrAssignVoucher take a pool uuid string and return an
			// IDataApiCall rather than a plain IApiCall.
			var native_poolUuid = global::Android.Runtime.JNIEnv.NewString (poolUuid);
			const string __id = "assignVoucherCode.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_poolUuid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_poolUuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='deactivatePromotionByCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deactivatePromotionByCode", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? DeactivatePromotionByCode (string code)
		{
			// Here code is declared non-nullable, unlike in the activate variants; conversion and
			// cleanup are the same.
			var native_code = global::Android.Runtime.JNIEnv.NewString (code);
			const string __id = "deactivatePromotionByCode.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_code);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_code);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='deactivatePromotionByUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("deactivatePromotionByUuid", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? DeactivatePromotionByUuid (string uuid)
		{
			var native_uuid = global::Android.Runtime.JNIEnv.NewString (uuid);
			const string __id = "deactivatePromotionByUuid.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uuid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='deactivatePromotionsBatch' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;com.telvilin.sdk.promotions.model.promotion.PromotionIdentifier&gt;']]"
		[Register ("deactivatePromotionsBatch", "(Ljava/util/List;)Lcom/telvilin/sdk/core/net/IApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IApiCall? DeactivatePromotionsBatch (global::System.Collections.Generic.IList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionIdentifier>? promotionsToDeactivate)
		{
			// Mirrors ActivatePromotionsBatch: the list handle is made before the try, deleted in
			// finally, and the managed list is kept alive until then.
			var native_promotionsToDeactivate = global::Android.Runtime.JavaList<global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionIdentifier>.ToLocalJniHandle (promotionsToDeactivate);
			const string __id = "deactivatePromotionsBatch.(Ljava/util/List;)Lcom/telvilin/sdk/core/net/IApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_promotionsToDeactivate);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_promotionsToDeactivate);
				GC.KeepAlive (promotionsToDeactivate);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='getOrAssignVoucher' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getOrAssignVoucher", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IDataApiCall? GetOrAssignVoucher (string? poolUuid)
		{
			var native_poolUuid = global::Android.Runtime.JNIEnv.NewString (poolUuid);
			const string __id = "getOrAssignVoucher.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_poolUuid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_poolUuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='getPromotionByCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPromotionByCode", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IDataApiCall? GetPromotionByCode (string code)
		{
			var native_code = global::Android.Runtime.JNIEnv.NewString (code);
			const string __id = "getPromotionByCode.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_code);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_code);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='getPromotionByUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getPromotionByUuid", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IDataApiCall? GetPromotionByUuid (string uuid)
		{
			var native_uuid = global::Android.Runtime.JNIEnv.NewString (uuid);
			const string __id = "getPromotionByUuid.(Ljava/lang/String;)Lcom/telvilin/sdk/core/net/IDataApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uuid);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_uuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='getPromotions' and count(parameter)=0]"
		[Register ("getPromotions", "()Lcom/telvilin/sdk/core/net/IDataApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IDataApiCall? GetPromotions ()
		{
			// Zero-argument overload: no buffer and no try/finally, since no local reference is
			// created on the way in.
			const string __id = "getPromotions.()Lcom/telvilin/sdk/core/net/IDataApiCall;";
			
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='getPromotions' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.promotions.model.promotion.PromotionsApiQuery']]"
		[Register ("getPromotions", "(Lcom/telvilin/sdk/promotions/model/promotion/PromotionsApiQuery;)Lcom/telvilin/sdk/core/net/IDataApiCall;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Net.IDataApiCall? GetPromotions (global::Com.Telvilin.Sdk.Promotions.Model.Promotion.PromotionsApiQuery? promotionsApiQuery)
		{
			// The key differs from the parameterless overload only in its signature, which is how
			// the two Java methods with the same name are told apart.
			const string __id = "getPromotions.(Lcom/telvilin/sdk/promotions/model/promotion/PromotionsApiQuery;)Lcom/telvilin/sdk/core/net/IDataApiCall;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null query is passed to Java as a zero handle, meaning Java null; otherwise
				// the wrapper's existing handle is passed directly, with no new local reference,
				// so nothing is deleted afterwards.
				__args [0] = new JniArgumentValue ((promotionsApiQuery == null) ? IntPtr.Zero : ((global::Java.Lang.Object) promotionsApiQuery).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Net.IDataApiCall> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Because the raw handle is borrowed from the query wrapper, KeepAlive stops that
				// wrapper from being collected while Java is still using its handle.
				GC.KeepAlive (promotionsApiQuery);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions']/class[@name='Promotions']/method[@name='init' and count(parameter)=0]"
		[Register ("init", "()V", "")]
		public static unsafe void Init ()
		{
			const string __id = "init.()V";
			
				// Void static call with no arguments; nothing comes back to wrap.
				_members.StaticMethods.InvokeVoidMethod (__id, null);
		}

	}
}
