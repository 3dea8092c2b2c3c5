/*
 * Wraps a Java enum with two bound constants, GMS and HMS, as a sealed C# class. The constant
 * getters resolve their JNI field IDs on first use, cache them, and wrap the Java field value on
 * every read. ValueOf and Values call Java's standard enum methods through the shared _members
 * table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Types.Enums {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='MessagingServiceType']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/types/enums/MessagingServiceType", DoNotGenerateAcw=true)]
	public sealed partial class MessagingServiceType : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID cache for GMS; zero until Gms is first read.
		/// </summary>
		static IntPtr GMS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='MessagingServiceType']/field[@name='GMS']"
		[Register ("GMS")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.MessagingServiceType Gms {
			get {
				// Looks up the ID only while the cache is empty. For example, the first call to
				// Gms resolves and stores it, and the second call skips straight to reading the
				// field.
				if (GMS_jfieldId == IntPtr.Zero)
					GMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "GMS", "Lcom/telvilin/sdk/core/types/enums/MessagingServiceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, GMS_jfieldId);
				// Wraps a freshly fetched local reference, which TransferLocalRef hands over so
				// that the wrapper layer frees it.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.MessagingServiceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Field ID cache for HMS, kept separately from the GMS cache.
		/// </summary>
		static IntPtr HMS_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='MessagingServiceType']/field[@name='HMS']"
		[Register ("HMS")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.MessagingServiceType Hms {
			get {
				if (HMS_jfieldId == IntPtr.Zero)
					HMS_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "HMS", "Lcom/telvilin/sdk/core/types/enums/MessagingServiceType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, HMS_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.MessagingServiceType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Class handle that both getters pass to JNI, read from _members so it matches the class
		/// used for method calls.
		/// </summary>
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
		/// Used by the runtime to wrap an existing Java reference; there is no public constructor.
		/// </summary>
		internal MessagingServiceType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Binds the managed type to its JNI class name; static initialisation creates it before
		/// any member here runs.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/core/types/enums/MessagingServiceType", typeof (MessagingServiceType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='MessagingServiceType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/MessagingServiceType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.MessagingServiceType ValueOf (string name)
		{
			// Marshals the name as a Java string local reference. ValueOf expects the exact
			// constant name, GMS or HMS, and Java throws for any other name.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/MessagingServiceType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.MessagingServiceType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the argument string even when the Java call throws.
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='MessagingServiceType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/core/types/enums/MessagingServiceType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.MessagingServiceType[] Values ()
		{
			// Copies Java values() into a managed array, in declaration order, and releases the
			// Java array's local reference.
			return (global::Com.Telvilin.Sdk.Core.Types.Enums.MessagingServiceType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telvilin/sdk/core/types/enums/MessagingServiceType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Core.Types.Enums.MessagingServiceType));
		}

	}
}
