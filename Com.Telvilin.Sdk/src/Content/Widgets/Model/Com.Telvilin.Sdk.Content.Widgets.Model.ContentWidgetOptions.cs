/*
 * Abstract base for widget option objects, backed by a Java class. Activity, Attributes and Slug
 * are live views onto Java fields: every read and write goes through JNI. The invoker subclass
 * lets the runtime wrap Java instances as this type even though the class is abstract.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Model {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetOptions']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/model/ContentWidgetOptions", DoNotGenerateAcw=true)]
	public abstract class ContentWidgetOptions : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetOptions']/field[@name='ContentWidgetOptionsAttributeKeyProductId']"
		[Register ("ContentWidgetOptionsAttributeKeyProductId")]
		public const string ContentWidgetOptionsAttributeKeyProductId = "productId";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetOptions']/field[@name='activity']"
		[Register ("activity")]
		public global::Android.App.Activity Activity {
			get {
				// Reads the Java activity field. TransferLocalRef gives the returned local
				// reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Android.App.Activity>(_members.InstanceFields.GetObjectValue("activity.Landroid/app/Activity;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference is deleted in finally once the Java field holds its own
				// reference to the activity.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("activity.Landroid/app/Activity;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetOptions']/field[@name='attributes']"
		[Register ("attributes")]
		public global::System.Collections.IDictionary Attributes {
			get {
				// The Java field is declared as a HashMap. The getter wraps it as an IDictionary.
				return global::Android.Runtime.JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue("attributes.Ljava/util/HashMap;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed dictionary into a local reference to a Java map. That
				// reference is deleted after the field is set.
				var native_value = global::Android.Runtime.JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("attributes.Ljava/util/HashMap;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetOptions']/field[@name='slug']"
		[Register ("slug")]
		public string Slug {
			get {
				// GetString turns the Java string into a .NET string and releases the local
				// reference it was given.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue("slug.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString creates a Java string as a local reference. It is deleted in finally
				// once the field holds its own reference.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("slug.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Java class of this type, resolved through _members.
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
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance with the given reference ownership.
		/// </summary>
		protected ContentWidgetOptions (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/model/ContentWidgetOptions", typeof (ContentWidgetOptions));
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.content.widgets.model']/class[@name='ContentWidgetOptions']/constructor[@name='ContentWidgetOptions' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe ContentWidgetOptions () :
			base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle that is already set means the Java side created this object, so no second
			// Java instance is made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// No-argument Java constructor, so null is passed as the argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}

	[global::Android.Runtime.Register ("com/telvilin/sdk/content/widgets/model/ContentWidgetOptions", DoNotGenerateAcw=true)]
	internal class ContentWidgetOptionsInvoker : ContentWidgetOptions {
		public ContentWidgetOptionsInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Separate peer members keyed to the invoker type, so ThresholdType reports the invoker
		/// rather than the abstract base.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/content/widgets/model/ContentWidgetOptions", typeof (ContentWidgetOptionsInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
