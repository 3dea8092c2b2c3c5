/*
 * Presents a Java enum of host application kinds to C# as a sealed class with one static property
 * per bound constant. Every property resolves its JNI field ID once, caches it, and reads the Java
 * field each time it is called, returning a wrapper for it. HostType reads an instance string from
 * Java, and GetByHostType, ValueOf and Values are static calls into Java. All of these go through
 * the shared _members table and release the JNI local references they create or receive.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Core.Types.Enums {


	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='HostApplicationType']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/core/types/enums/HostApplicationType", DoNotGenerateAcw=true)]
	public sealed partial class HostApplicationType : global::Java.Lang.Enum {

		/// <summary>
		/// Field ID cache for FLUTTER. The value stays zero until Flutter is first read and is then
		/// kept for later reads.
		/// </summary>
		static IntPtr FLUTTER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='HostApplicationType']/field[@name='FLUTTER']"
		[Register ("FLUTTER")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType Flutter {
			get {
				// The ID is looked up by field name and enum type signature. A mismatch in either
				// string is only detected when the lookup runs.
				if (FLUTTER_jfieldId == IntPtr.Zero)
					FLUTTER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "FLUTTER", "Lcom/telvilin/sdk/core/types/enums/HostApplicationType;");
				// The lookup is cached but the object is not: every read asks Java for the current
				// field value and gets a new local reference.
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, FLUTTER_jfieldId);
				// TransferLocalRef makes the wrapper layer responsible for freeing that local
				// reference, so repeated reads do not build up references.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for NATIVE_ANDROID's field ID, used only by NativeAndroid.
		/// </summary>
		static IntPtr NATIVE_ANDROID_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='HostApplicationType']/field[@name='NATIVE_ANDROID']"
		[Register ("NATIVE_ANDROID")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType NativeAndroid {
			get {
				if (NATIVE_ANDROID_jfieldId == IntPtr.Zero)
					NATIVE_ANDROID_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "NATIVE_ANDROID", "Lcom/telvilin/sdk/core/types/enums/HostApplicationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, NATIVE_ANDROID_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for OTHER's field ID, filled on the first read of Other.
		/// </summary>
		static IntPtr OTHER_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='HostApplicationType']/field[@name='OTHER']"
		[Register ("OTHER")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType Other {
			get {
				if (OTHER_jfieldId == IntPtr.Zero)
					OTHER_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "OTHER", "Lcom/telvilin/sdk/core/types/enums/HostApplicationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, OTHER_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for REACT_NATIVE's field ID, used only by ReactNative.
		/// </summary>
		static IntPtr REACT_NATIVE_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='HostApplicationType']/field[@name='REACT_NATIVE']"
		[Register ("REACT_NATIVE")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType ReactNative {
			get {
				if (REACT_NATIVE_jfieldId == IntPtr.Zero)
					REACT_NATIVE_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "REACT_NATIVE", "Lcom/telvilin/sdk/core/types/enums/HostApplicationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, REACT_NATIVE_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for UNKNOWN's field ID. It is separate from the other caches, so resolving one
		/// constant never resolves another.
		/// </summary>
		static IntPtr UNKNOWN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='HostApplicationType']/field[@name='UNKNOWN']"
		[Register ("UNKNOWN")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType Unknown {
			get {
				if (UNKNOWN_jfieldId == IntPtr.Zero)
					UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/telvilin/sdk/core/types/enums/HostApplicationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cache for XAMARIN's field ID, used only by Xamarin.
		/// </summary>
		static IntPtr XAMARIN_jfieldId;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='HostApplicationType']/field[@name='XAMARIN']"
		[Register ("XAMARIN")]
		public static global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType Xamarin {
			get {
				if (XAMARIN_jfieldId == IntPtr.Zero)
					XAMARIN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "XAMARIN", "Lcom/telvilin/sdk/core/types/enums/HostApplicationType;");
				IntPtr __ret = JNIEnv.GetStaticObjectField (class_ref, XAMARIN_jfieldId);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType> (__ret, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Java class handle supplied to every constant getter. The new modifier hides the base
		/// class_ref so that these reads target this enum's class.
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
			// Reports the Java class handle from _members to the base class; ThresholdType below
			// does the same for the managed type, so the two always describe the same binding.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference with the given ownership; it is internal, so instances
		/// come only from the static members or from the runtime.
		/// </summary>
		internal HostApplicationType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Member table for this enum's JNI class, built during static initialisation before any
		/// getter or method call can use it.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/core/types/enums/HostApplicationType", typeof (HostApplicationType));

		public unsafe string HostType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='HostApplicationType']/method[@name='getHostType' and count(parameter)=0]"
			[Register ("getHostType", "()Ljava/lang/String;", "")]
			get {
				// Calls Java getHostType on this instance and copies the returned Java string into
				// a .NET string, freeing its local reference afterwards.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getHostType.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='HostApplicationType']/method[@name='getByHostType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getByHostType", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/HostApplicationType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType GetByHostType (string hostType)
		{
			// Converts the managed argument into a Java string local reference, which the finally
			// block deletes.
			IntPtr native_hostType = JNIEnv.NewString (hostType);
			try {
				// A single stack-allocated argument slot holds the string handle for the static
				// call; it needs no explicit release.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_hostType);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getByHostType.(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/HostApplicationType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Frees the argument string on both the success path and the exception path.
				JNIEnv.DeleteLocalRef (native_hostType);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='HostApplicationType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/HostApplicationType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType ValueOf (string name)
		{
			// Takes the Java constant name, such as REACT_NATIVE, not a host-type string; an
			// unknown name makes Java's valueOf throw after the string has been passed.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/core/types/enums/HostApplicationType;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.core.types.enums']/class[@name='HostApplicationType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/core/types/enums/HostApplicationType;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType[] Values ()
		{
			// Returns all constants declared by the Java enum in declaration order, copied into a
			// new managed array whose Java source reference is released.
			return (global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telvilin/sdk/core/types/enums/HostApplicationType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Core.Types.Enums.HostApplicationType));
		}

	}
}
