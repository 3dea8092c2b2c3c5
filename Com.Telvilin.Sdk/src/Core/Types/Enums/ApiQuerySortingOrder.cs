/*
 * Exposes a Java enum from the bound library to C# as a sealed wrapper class whose instances stand
 * for the Java constants. Each constant property looks up a JNI static field ID the first time it
 * is read, caches it, reads the field from the Java class, and wraps the returned reference as a
 * managed object. Order, GetBySortingOrder, ValueOf and Values forward to Java methods through the
 * shared _members table, convert strings and arrays across the boundary, and release every JNI
 * local reference they create.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Types.Enums {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ApiQuerySortingOrder']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/types/enums/ApiQuerySortingOrder", DoNotGenerateAcw=true)]
	public sealed partial class ApiQuerySortingOrder : global::Java.Lang.Enum {

		/// <summary>
		/// Cached JNI field ID for ASCENDING. IntPtr.Zero means it has not been looked up yet; it
		/// is filled on the first read of Ascending and then reused.
		/// </summary>
		static IntPtr ASCENDING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ApiQuerySortingOrder']/field[@name='ASCENDING']"
		[Register ("ASCENDING")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.ApiQuerySortingOrder Ascending {
			get {
				// The lookup runs only while the cache is zero. The first read of Ascending
				// resolves and stores the ID, so a second read goes straight to
				// GetStaticObjectField.
				if (ASCENDING_jfieldId == IntPtr.Zero)
					ASCENDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "ASCENDING", "Lcom/telvilin/sdk/core/types/enums/ApiQuerySortingOrder;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, ASCENDING_jfieldId);
				// The constant object is not cached; each read fetches a fresh local reference,
				// and TransferLocalRef lets the wrapper layer free it once the wrapper holds its
				// own reference.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ApiQuerySortingOrder> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		static IntPtr DESCENDING_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ApiQuerySortingOrder']/field[@name='DESCENDING']"
		[Register ("DESCENDING")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.ApiQuerySortingOrder Descending {
			get {
				if (DESCENDING_jfieldId == IntPtr.Zero)
					DESCENDING_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "DESCENDING", "Lcom/telvilin/sdk/core/types/enums/ApiQuerySortingOrder;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, DESCENDING_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ApiQuerySortingOrder> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Handle of the Java class, passed as the class argument to GetStaticFieldID and
		/// GetStaticObjectField. Because it is read from _members, the constant getters and the
		/// method calls always address the same Java class.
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

		internal ApiQuerySortingOrder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The single member table that binds this type to its JNI class name. Every getter and
		/// method call goes through it, and static initialisation builds it before any static
		/// member can be used.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/core/types/enums/ApiQuerySortingOrder", typeof (ApiQuerySortingOrder));

		public unsafe string Order {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ApiQuerySortingOrder']/method[@name='getOrder' and count(parameter)=0]"
			[Register ("getOrder", "()Ljava/lang/String;", "")]
			get {
				// Calls the Java getOrder method on this instance and converts the returned Java
				// string into a .NET string; TransferLocalRef frees the Java string's local
				// reference after the copy.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getOrder.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ApiQuerySortingOrder']/method[@name='getBySortingOrder' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getBySortingOrder", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/ApiQuerySortingOrder;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.ApiQuerySortingOrder GetBySortingOrder (string order)
		{
			// Creates a Java string local reference for the argument. The finally block deletes it
			// whether the call returns normally or throws.
			IntPtr native_order = JNIEnv.NewString (order);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_order);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getBySortingOrder.(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/ApiQuerySortingOrder;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ApiQuerySortingOrder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_order);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ApiQuerySortingOrder']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/ApiQuerySortingOrder;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.ApiQuerySortingOrder ValueOf (string name)
		{
			// Java's valueOf matches the exact constant name, such as ASCENDING, not the string
			// that Order returns. A name with no match makes the Java side throw, and that
			// exception reaches the caller after the finally block has freed the string.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/ApiQuerySortingOrder;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.ApiQuerySortingOrder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='ApiQuerySortingOrder']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/core/types/enums/ApiQuerySortingOrder;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.ApiQuerySortingOrder[] Values ()
		{
			// Java values() returns a new array of the constants in declaration order. GetArray
			// copies it into a managed array of wrappers and, through TransferLocalRef, releases
			// the Java array's local reference.
			return (global::Com.Telvilin.Sdk.Core.Types.Enums.ApiQuerySortingOrder[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telvilin/sdk/core/types/enums/ApiQuerySortingOrder;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Core.Types.Enums.ApiQuerySortingOrder));
		}

	}
}
