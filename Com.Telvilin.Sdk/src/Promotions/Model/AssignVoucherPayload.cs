/*
 * Wraps a Java payload object that carries two string identifiers, a pool UUID and a client UUID,
 * so managed code can build one and hand it to Java. The public constructor creates the Java
 * instance through the peer members held in _members. The protected constructor lets the runtime
 * wrap a Java instance that already exists.
 */
using System;
using Java.Interop;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Promotions.Model {

	[global::Android.Runtime.RegisterAttribute ("com/telvilin/sdk/promotions/model/AssignVoucherPayload", DoNotGenerateAcw=true)]
	public partial class AssignVoucherPayload : global::Java.Lang.Object {
		/// <summary>
		/// Hides the inherited class_ref so code in this assembly gets the JNI class handle for
		/// this exact Java type.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Holds the JNI class reference for this type and caches member lookups keyed by
		/// "name.signature" strings; every call in this class resolves through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/promotions/model/AssignVoucherPayload", typeof (AssignVoucherPayload));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AssignVoucherPayload (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.promotions.model']/class[@name='AssignVoucherPayload']/constructor[@name='AssignVoucherPayload' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
		public unsafe AssignVoucherPayload (string poolUuid, string clientUuid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so a second one
			// must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Both strings become JNI local references, and the finally block deletes them whether
			// construction succeeds or throws.
			IntPtr native_poolUuid = JNIEnv.NewString (poolUuid);
			IntPtr native_clientUuid = JNIEnv.NewString (clientUuid);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_poolUuid);
				// The order must match the (String, String) signature: pool UUID first, client
				// UUID second.
				__args [1] = new JniArgumentValue (native_clientUuid);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", GetType (), __args);
				// The handle has to be bound before FinishCreateInstance so that the Java
				// constructor runs on this peer's object; SetHandle takes over the local
				// reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_poolUuid);
				JNIEnv.DeleteLocalRef (native_clientUuid);
			}
		}

	}
}
