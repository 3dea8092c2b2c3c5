/*
 * Wraps a Java object that implements the InAppTriggerDao interface so managed code can hold it as
 * an IInAppTriggerDao. The constructor checks the handle against the interface's Java class before
 * the base constructor stores it. It then keeps a global reference to the object's concrete
 * runtime class, which ThresholdClass reports. Dispose releases that reference, so it lives
 * exactly as long as the wrapper.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger {
	// Metadata.xml XPath interface reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/interface[@name='InAppTriggerDao']"
	[Register ("com/telvilin/sdk/injector/inapp/persistence/storage/eventTrigger/InAppTriggerDao", DoNotGenerateAcw=true)]
	internal class IInAppTriggerDaoInvoker : Java.Lang.Object, IInAppTriggerDao {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, which can differ from the
		/// interface class in java_class_ref. It is zero until the constructor sets it and zero
		/// again after Dispose.
		/// </summary>
		nint class_ref;

		/// <summary>
		/// Handle of the InAppTriggerDao interface class itself, resolved through _members;
		/// Validate uses it for the instance check.
		/// </summary>
		static nint java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override nint ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static IInAppTriggerDao GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IInAppTriggerDao> (handle, transfer);
		}

		/// <summary>
		/// Runs as the base constructor's argument, so a handle of the wrong Java type throws
		/// InvalidCastException before any wrapper state is created.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (
						string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
							    JNIEnv.GetClassNameFromInstance (handle),
							    "com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger.InAppTriggerDao"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			// Zeroing after deletion means a second Dispose call skips the delete instead of
			// freeing the same global reference twice.
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppTriggerDaoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// Handle is usable here only because the base constructor has already stored it. The
			// local class reference is promoted to a global one and then freed at once, so no
			// local reference is left behind.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/persistence/storage/eventTrigger/InAppTriggerDao", typeof (IInAppTriggerDaoInvoker));
	}
}
