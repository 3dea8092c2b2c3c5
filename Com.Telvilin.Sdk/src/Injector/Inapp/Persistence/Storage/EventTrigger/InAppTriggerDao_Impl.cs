/*
 * Managed handle on the Java InAppTriggerDao_Impl class, a sealed implementation of
 * IInAppTriggerDao. The only instance constructor here wraps an existing Java reference. The one
 * bound member is a static query that returns a list of Java Class objects.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Persistence.Storage.EventTrigger {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/class[@name='InAppTriggerDao_Impl']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/persistence/storage/eventTrigger/InAppTriggerDao_Impl", DoNotGenerateAcw=true)]
	public sealed class InAppTriggerDao_Impl : global::Java.Lang.Object, IInAppTriggerDao {

		/// <summary>
		/// Handle of the Java InAppTriggerDao_Impl class, resolved through _members on each access.
		/// </summary>
		internal static IntPtr class_ref {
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
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Internal, so code outside this assembly cannot create the wrapper directly from a raw
		/// handle.
		/// </summary>
		internal InAppTriggerDao_Impl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Class> RequiredConverters {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.persistence.storage.eventTrigger']/class[@name='InAppTriggerDao_Impl']/method[@name='getRequiredConverters' and count(parameter)=0]"
			[Register ("getRequiredConverters", "()Ljava/util/List;", "")]
			get {
				// The ID joins the method name and its JNI signature, which tells _members which
				// Java method to resolve.
				const string __id = "getRequiredConverters.()Ljava/util/List;";
			
				// Static call with no arguments and no instance, so it works without any
				// InAppTriggerDao_Impl object.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Takes ownership of the returned java.util.List and exposes it as a live IList,
				// so its elements stay Java objects.
				return global::Android.Runtime.JavaList<global::Java.Lang.Class>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/persistence/storage/eventTrigger/InAppTriggerDao_Impl", typeof (InAppTriggerDao_Impl));
	}
}
