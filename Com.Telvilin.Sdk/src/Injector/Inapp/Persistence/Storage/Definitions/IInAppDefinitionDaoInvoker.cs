/*
 * Wraps a Java object that implements the InAppDefinitionDao interface so managed code can hold it
 * as an IInAppDefinitionDao when no managed peer class exists for it. GetObject hands a JNI handle
 * to the runtime, which can build this invoker through its constructor. The constructor first
 * checks the handle with Validate against the interface class, then pins the object's concrete
 * Java class in a global reference. That reference serves as ThresholdClass and lives until
 * Dispose deletes it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Definitions
{

	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/persistence/storage/definitions/InAppDefinitionDao", DoNotGenerateAcw=true)]
	internal partial class IInAppDefinitionDaoInvoker : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Definitions.IInAppDefinitionDao {
		/// <summary>
		/// Global reference to the wrapped object's runtime class, set in the constructor and zero
		/// once disposed.
		/// </summary>
		IntPtr class_ref;

		static IntPtr java_class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public static global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Definitions.IInAppDefinitionDao? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Definitions.IInAppDefinitionDao> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor argument, so a handle of an unrelated type throws
			// before the wrapper adopts it; the message names the object's actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.telvilin.sdk.injector.inapp.persistence.storage.definitions.InAppDefinitionDao'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing after deletion makes a repeated Dispose skip the delete instead of freeing
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppDefinitionDaoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
				// GetObjectClass returns a local reference valid only in the current JNI frame, so
				// it is promoted to a global one and the local one is released at once.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/persistence/storage/definitions/InAppDefinitionDao", typeof (IInAppDefinitionDaoInvoker));
	}
}
