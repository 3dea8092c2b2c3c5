/*
 * Wraps a Java appearance object that holds a widget layout and an item layout. Both properties
 * read and write the Java fields directly over JNI, so nothing is cached on the managed side. The
 * public constructor creates the Java object from the two layouts. The protected constructor wraps
 * a Java object that already exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetAppearance']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/model/ContentWidgetAppearance", DoNotGenerateAcw=true)]
	public class ContentWidgetAppearance : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetAppearance']/field[@name='itemLayout']"
		[Register ("itemLayout")]
		public global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBaseItemLayout? ItemLayout {
			get {
				// The field is looked up by a "name.signature" key. GetObjectValue returns a local
				// reference, which TransferLocalRef hands to the resulting peer, so it is released
				// without a separate delete.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBaseItemLayout>(_members.InstanceFields.GetObjectValue("itemLayout.Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBaseItemLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// ToLocalJniHandle makes a local reference for the value, and the Java field keeps
				// its own reference once set. The finally block deletes the local reference even
				// if SetValue throws.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("itemLayout.Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBaseItemLayout;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetAppearance']/field[@name='layout']"
		[Register ("layout")]
		public global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBaseLayout Layout {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBaseLayout>(_members.InstanceFields.GetObjectValue("layout.Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBaseLayout;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Same pattern as the ItemLayout setter, with the ContentWidgetBaseLayout field
				// signature.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("layout.Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBaseLayout;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java class of this type, resolved through the shared peer-member cache.
		/// </summary>
		internal static IntPtr class_ref {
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
			// Always the declared ContentWidgetAppearance class, looked up through _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance. transfer says whether ownership of javaReference passes
		/// to this object.
		/// </summary>
		protected ContentWidgetAppearance (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/model/ContentWidgetAppearance", typeof (ContentWidgetAppearance));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetAppearance']/constructor[@name='ContentWidgetAppearance' and count(parameter)=2 and parameter[1][@type='com.telvilin.sdk.content.widgets.layout.ContentWidgetBaseLayout'] and parameter[2][@type='com.telvilin.sdk.content.widgets.layout.ContentWidgetBaseItemLayout']]"
		[Register (".ctor", "(Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBaseLayout;Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBaseItemLayout;)V", "")]
		public unsafe ContentWidgetAppearance (global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBaseLayout layout, global::Com.Telvilin.Sdk.Content.Widgets.Layout.ContentWidgetBaseItemLayout itemLayout) :
			base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle here means the Java object already exists, for example when Java is
			// creating an instance of a subclass. Creating a second Java object would then be
			// wrong, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null layout or itemLayout is passed to Java as a null reference.
				__args [0] = new JniArgumentValue ((layout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) layout).Handle);
				__args [1] = new JniArgumentValue ((itemLayout == null) ? IntPtr.Zero : ((global::Java.Lang.Object) itemLayout).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBaseLayout;Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBaseItemLayout;)V", GetType (), __args);
				// The handle is bound between the start and finish steps, so the Java constructor
				// runs with the managed peer already attached.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBaseLayout;Lcom/telvilin/sdk/content/widgets/layout/ContentWidgetBaseItemLayout;)V", this, __args);
			} finally {
				// Keeps the two layout wrappers reachable until the JNI call that uses their
				// handles has returned. Otherwise they could be collected and their Java
				// references released mid-call.
				global::System.GC.KeepAlive (layout);
				global::System.GC.KeepAlive (itemLayout);
			}
		}

	}
}
