/*
 * Binds a Java enum with three constants, exposed as static properties. Each property reads the
 * matching static Java field on every access and wraps the result. ValueOf and Values forward to
 * the enum's static Java methods of the same names, converting the string argument and the
 * returned array across JNI. Because the constructor is internal, instances come only from
 * wrapping existing Java constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.content']/class[@name='InAppContentType']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/inapp/net/model/content/InAppContentType", DoNotGenerateAcw=true)]
	public sealed partial class InAppContentType : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.content']/class[@name='InAppContentType']/field[@name='AB']"
		[Register ("AB")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.InAppContentType Ab {
			get {
				// Each read fetches the static field again. GetObject takes over the returned
				// local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.InAppContentType> (_members.StaticFields.GetObjectValue ("AB.Lcom/telvilin/sdk/injector/inapp/net/model/content/InAppContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.content']/class[@name='InAppContentType']/field[@name='ABx']"
		[Register ("ABx")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.InAppContentType ABx {
			get {
				// Same static field read as Ab, for the ABx constant.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.InAppContentType> (_members.StaticFields.GetObjectValue ("ABx.Lcom/telvilin/sdk/injector/inapp/net/model/content/InAppContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.content']/class[@name='InAppContentType']/field[@name='ONE']"
		[Register ("ONE")]
		public static global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.InAppContentType One {
			get {
				// Same static field read, for the ONE constant.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.InAppContentType> (_members.StaticFields.GetObjectValue ("ONE.Lcom/telvilin/sdk/injector/inapp/net/model/content/InAppContentType;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Raw JNI class handle of the Java enum class, read from the shared member table.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Lookup table for the enum's static fields and methods, keyed by the name and signature
		/// strings used above.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/inapp/net/model/content/InAppContentType", typeof (InAppContentType));
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			[global::System.Runtime.CompilerServices.CompilerGenerated]
			get { return _members; }
		}

		/// <summary>
		/// These overrides name the Java class and the managed type this binding stands for.
		/// </summary>
		[global::System.Runtime.CompilerServices.CompilerGenerated]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Runtime.CompilerServices.CompilerGenerated]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime wraps Java enum constants through this constructor. Other code gets
		/// instances from the static properties, ValueOf or Values.
		/// </summary>
		internal InAppContentType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.content']/class[@name='InAppContentType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/net/model/content/InAppContentType;", "")]
		public new static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.InAppContentType? ValueOf (string? name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/inapp/net/model/content/InAppContentType;";
			// Java's Enum.valueOf needs the exact constant name and throws for an unknown one,
			// which shows up here as a Java exception. The local string is deleted in finally
			// either way.
			var native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// This is a static call with no instance. The local reference of the result passes
				// to the wrapper.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.InAppContentType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.inapp.net.model.content']/class[@name='InAppContentType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/injector/inapp/net/model/content/InAppContentType;", "")]
		public new static unsafe global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.InAppContentType[]? Values ()
		{
			const string __id = "values.()[Lcom/telvilin/sdk/injector/inapp/net/model/content/InAppContentType;";
			// Java returns a fresh array of all constants in declaration order. GetArray turns its
			// elements into a managed array of wrappers.
			var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
			return (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.InAppContentType[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Injector.Inapp.Net.Model.Content.InAppContentType));
		}

	}
}
