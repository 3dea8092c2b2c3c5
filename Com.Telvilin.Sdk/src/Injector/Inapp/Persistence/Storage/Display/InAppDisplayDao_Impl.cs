/*
 * Exposes the Java InAppDisplayDao_Impl class to managed code as an IInAppDisplayDao. Its
 * constructor is internal, so code outside this assembly only receives instances wrapped around
 * existing Java objects. The static RequiredConverters property calls a static Java method and
 * wraps the returned list.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display
{

	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/persistence/storage/display/InAppDisplayDao_Impl", DoNotGenerateAcw=true)]
	public sealed partial class InAppDisplayDao_Impl : global::Java.Lang.Object, global::Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.Display.IInAppDisplayDao {
		internal static new IntPtr class_ref {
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Adopts or borrows the given Java reference according to transfer; no Java object is
		/// created here.
		/// </summary>
		internal InAppDisplayDao_Impl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.display']/class[@name='InAppDisplayDao_Impl']/method[@name='getRequiredConverters' and count(parameter)=0]"
		public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Class>? RequiredConverters {
			[global::Android.Runtime.Register ("getRequiredConverters", "()Ljava/util/List;", "")]
			get {
				const string __id = "getRequiredConverters.()Ljava/util/List;";
				// The static call needs no instance; the returned java.util.List local reference
				// is adopted by a JavaList wrapper whose elements are Java Class objects, and a
				// Java null yields null.
				return global::Android.Runtime.JavaList<global::Java.Lang.Class>.FromJniHandle (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Names the Java class that the static method lookup above resolves against.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/persistence/storage/display/InAppDisplayDao_Impl", typeof (InAppDisplayDao_Impl));
	}
}
