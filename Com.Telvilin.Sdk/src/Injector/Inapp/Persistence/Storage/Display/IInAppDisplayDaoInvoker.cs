/*
 * Lets managed code use a Java object implementing the InAppDisplayDao interface as an
 * IInAppDisplayDao without a managed peer class. The handle is checked against the interface class
 * before the base constructor adopts it. The constructor then stores a global reference to the
 * object's concrete class, which ThresholdClass returns. Dispose releases that reference before
 * the base object is torn down.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display
{

	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/persistence/storage/display/InAppDisplayDao", DoNotGenerateAcw=true)]
	internal partial class IInAppDisplayDaoInvoker : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.IInAppDisplayDao {
		/// <summary>
		/// Owned global reference to the runtime class of the wrapped object; IntPtr.Zero after
		/// Dispose.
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

		public static global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.IInAppDisplayDao? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.IInAppDisplayDao> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// The check happens before ownership of the handle is taken, so a wrong-typed object
			// raises InvalidCastException instead of producing a broken wrapper.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException ("Unable to convert instance of type '" + JNIEnv.GetClassNameFromInstance (handle) + "' to type 'com.telvilin.sdk.injector.inapp.persistence.storage.display.InAppDisplayDao'.");
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Resetting the field guards against deleting the global reference a second time if
			// Dispose runs again.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IInAppDisplayDaoInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
				// The class reference from GetObjectClass is local to this JNI frame; keeping it
				// as a global reference lets it outlive the constructor, and the local copy is
				// freed right away.
				IntPtr local_ref = JNIEnv.GetObjectClass (((global::Java.Lang.Object) this).Handle);
				this.class_ref = JNIEnv.NewGlobalRef (local_ref);
				JNIEnv.DeleteLocalRef (local_ref);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/persistence/storage/display/InAppDisplayDao", typeof (IInAppDisplayDaoInvoker));
	}
}
