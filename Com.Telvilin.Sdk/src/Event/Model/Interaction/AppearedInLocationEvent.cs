/*
 * Wraps a Java event for appearing at a location, made from a label, a latitude and a longitude,
 * with an optional TrackerParams. Each constructor turns its arguments into JNI values and has the
 * shared member table allocate the Java instance and run the constructor whose descriptor it
 * names. It then attaches the resulting reference to this managed wrapper. Java strings created
 * for the call are deleted before the constructor returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Event.Model.Interaction {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.event.model.interaction']/class[@name='AppearedInLocationEvent']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/event/model/interaction/AppearedInLocationEvent", DoNotGenerateAcw=true)]
	public sealed partial class AppearedInLocationEvent : global::Com.Telvilin.Sdk.Event.Model.Event {
		/// <summary>
		/// Built once from the Java class name and shared by every instance; both constructors find
		/// their Java constructor through it by descriptor string.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/event/model/interaction/AppearedInLocationEvent", typeof (AppearedInLocationEvent));

		/// <summary>
		/// new hides the inherited member, so code reaching this type gets this subclass's Java
		/// class handle rather than the base event's.
		/// </summary>
		internal new static IntPtr class_ref {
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
		/// Wraps a Java object that already exists, so no Java constructor runs; transfer says
		/// whether the given reference is adopted or duplicated.
		/// </summary>
		internal AppearedInLocationEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.event.model.interaction']/class[@name='AppearedInLocationEvent']/constructor[@name='AppearedInLocationEvent' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='double']]"
		[Register (".ctor", "(Ljava/lang/String;DD)V", "")]
		public unsafe AppearedInLocationEvent (string label, double lat, double lon) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java instance is already attached, and building another
			// would leave one wrapper with two objects.
			if (Handle != IntPtr.Zero)
				return;

			var native_label = JNIEnv.NewString (label);
			try {
				// The descriptor (Ljava/lang/String;DD)V reads as String, double, double,
				// returning void, so the three slots must hold those types in that order.
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_label);
				__args [1] = new JniArgumentValue (lat);
				__args [2] = new JniArgumentValue (lon);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;DD)V", this.GetType (), __args);
				// Placed between start and finish so the wrapper owns the new reference before the
				// Java constructor runs; TransferLocalRef hands this object the local reference
				// returned by the start call.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;DD)V", this, __args);
			} finally {
				// The Java string only had to live through the constructor call, and finally frees
				// it even if construction throws.
				JNIEnv.DeleteLocalRef (native_label);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.event.model.interaction']/class[@name='AppearedInLocationEvent']/constructor[@name='AppearedInLocationEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='double'] and parameter[3][@type='double'] and parameter[4][@type='com.telvilin.sdk.event.TrackerParams']]"
		[Register (".ctor", "(Ljava/lang/String;DDLcom/telvilin/sdk/event/TrackerParams;)V", "")]
		public unsafe AppearedInLocationEvent (string label, double lat, double lon, global::Com.Telvilin.Sdk.Event.TrackerParams @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_label = JNIEnv.NewString (label);
			try {
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_label);
				__args [1] = new JniArgumentValue (lat);
				__args [2] = new JniArgumentValue (lon);
				__args [3] = new JniArgumentValue (@params is null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;DDLcom/telvilin/sdk/event/TrackerParams;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;DDLcom/telvilin/sdk/event/TrackerParams;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
				// Only the raw handle of @params was passed, so its wrapper is kept reachable
				// until the Java constructor has returned.
				GC.KeepAlive (@params);
			}
		}

	}
}
