/*
 * Wraps a Java enum of voucher code states and exposes its four constants as static properties
 * that read Java static fields. Each constant getter fetches the field again on every access and
 * maps the returned reference to its managed peer. The static methods GetStatus, ValueOf and
 * Values convert a string or the whole constant set across JNI, and the instance Status property
 * reads a string from one constant. The class is sealed and its only constructor is internal, so
 * instances come only from references the Java side hands over.
 */
using System;
using System.Runtime.CompilerServices;
using Java.Interop;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Promotions.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodeStatus']"
	[global::Android.Runtime.RegisterAttribute ("com/telvilin/sdk/promotions/model/VoucherCodeStatus", DoNotGenerateAcw=true)]
	public sealed partial class VoucherCodeStatus : global::Java.Lang.Enum {


		/// <summary>
		/// Resolved for this type once; the static field and method lookups below go through it
		/// using "name.signature" keys.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/VoucherCodeStatus", typeof (VoucherCodeStatus));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodeStatus']/field[@name='ASSIGNED']"
		[Register ("ASSIGNED")]
		public static Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus Assigned {
			get {
				// The key joins the Java field name with its type descriptor; a change to either
				// makes the lookup fail at run time.
				const string __id = "ASSIGNED.Lcom/telvilin/sdk/promotions/model/VoucherCodeStatus;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				// TransferLocalRef gives the local reference from GetObjectValue to the peer
				// lookup, which releases it; the null-forgiving mark relies on a Java enum's
				// constant fields being set once its class is initialised.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodeStatus']/field[@name='CANCELED']"
		[Register ("CANCELED")]
		public static Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus Canceled {
			get {
				// Same pattern as Assigned: field read, then peer lookup that consumes the local
				// reference.
				const string __id = "CANCELED.Lcom/telvilin/sdk/promotions/model/VoucherCodeStatus;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodeStatus']/field[@name='REDEEMED']"
		[Register ("REDEEMED")]
		public static Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus Redeemed {
			get {
				// Fetched fresh on every access; nothing is cached on the managed side.
				const string __id = "REDEEMED.Lcom/telvilin/sdk/promotions/model/VoucherCodeStatus;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodeStatus']/field[@name='UNASSIGNED']"
		[Register ("UNASSIGNED")]
		public static Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus Unassigned {
			get {
				// The fourth and last constant bound here; Values returns the full set as the Java
				// side declares it.
				const string __id = "UNASSIGNED.Lcom/telvilin/sdk/promotions/model/VoucherCodeStatus;";
				var __ret = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus> (__ret.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Hides the inherited class_ref with the handle of this enum's Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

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
		/// Internal, so code outside this assembly cannot make new constants; the runtime uses it
		/// to wrap Java references.
		/// </summary>
		internal VoucherCodeStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodeStatus']/method[@name='getStatus' and count(parameter)=0]"
		public unsafe string Status {
			[Register ("getStatus", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getStatus.()Ljava/lang/String;";
				// Goes through Java virtual dispatch; the Register attribute names no connector
				// and the class is sealed, so no managed override can take part.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Copies the returned Java string into a .NET string and releases its local
				// reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodeStatus']/method[@name='getStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getStatus", "(Ljava/lang/String;)Lcom/telvilin/sdk/promotions/model/VoucherCodeStatus;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus GetStatus (string status)
		{
			// The input becomes a local reference that the finally block deletes even when the
			// Java method throws.
			IntPtr native_status = JNIEnv.NewString (status);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_status);
				// Maps a status string to a constant through the Java-side static getStatus; how
				// an unmatched string is handled is decided there.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getStatus.(Ljava/lang/String;)Lcom/telvilin/sdk/promotions/model/VoucherCodeStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_status);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodeStatus']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/promotions/model/VoucherCodeStatus;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus ValueOf (string name)
		{
			// A Java enum's valueOf matches the declared constant name exactly and
			// case-sensitively, such as "REDEEMED", and throws IllegalArgumentException for a name
			// with no constant.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/promotions/model/VoucherCodeStatus;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='VoucherCodeStatus']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/promotions/model/VoucherCodeStatus;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus[] Values ()
		{
			// A Java enum's values() returns its constants in declaration order as a new Java
			// array on each call.
			const string __id = "values.()[Lcom/telvilin/sdk/promotions/model/VoucherCodeStatus;";
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			// GetArray copies the Java array into a new managed array of peers and consumes the
			// local array reference, so changing the result does not touch the Java side.
			return (global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Promotions.Model.VoucherCodeStatus));
		}

	}
}
