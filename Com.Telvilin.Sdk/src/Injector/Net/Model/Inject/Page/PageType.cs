/*
 * Exposes a Java enum of page layouts to .NET, with one static property per Java constant and
 * static methods that forward string lookups to the Java class. Every member finds the Java class
 * through the shared _members table via class_ref, so no setup call is needed before use. Each
 * constant's JNI field ID is looked up on the first read and cached in its own static IntPtr.
 * Every read then fetches the constant from Java again and passes the local reference to
 * GetObject, which takes ownership of it.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page
{
/// <summary>
/// Java enum type com.telvilin.sdk.injector.net.model.inject.page.PageType</summary>
[global::Android.Runtime.Register ("com/telvilin/sdk/injector/net/model/inject/page/PageType", DoNotGenerateAcw=true)]
public sealed class PageType : global::Java.Lang.Enum {
	/// <summary>
	/// Cached JNI field ID for COLOR_AS_BACKGROUND. IntPtr.Zero means it has not been looked up
	/// yet; each constant below follows the same lazy pattern.
	/// </summary>
	static IntPtr COLOR_AS_BACKGROUND_jfieldId;

	[Register ("COLOR_AS_BACKGROUND")]
	public static global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType ColorAsBackground {
		get {
			// The first read resolves the field by name and by the full PageType type signature.
			// Later reads skip the lookup and reuse the cached ID.
			if (COLOR_AS_BACKGROUND_jfieldId == IntPtr.Zero)
				COLOR_AS_BACKGROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "COLOR_AS_BACKGROUND", "Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;");
			// TransferLocalRef hands the local reference from GetStaticObjectField to the wrapper,
			// so no separate DeleteLocalRef is needed here.
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType> (JNIEnv.GetStaticObjectField (class_ref, COLOR_AS_BACKGROUND_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached field ID for IMAGE_AS_BACKGROUND, filled on the first read of ImageAsBackground.
	/// </summary>
	static IntPtr IMAGE_AS_BACKGROUND_jfieldId;

	[Register ("IMAGE_AS_BACKGROUND")]
	public static global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType ImageAsBackground {
		get {
			if (IMAGE_AS_BACKGROUND_jfieldId == IntPtr.Zero)
				IMAGE_AS_BACKGROUND_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_AS_BACKGROUND", "Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;");
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType> (JNIEnv.GetStaticObjectField (class_ref, IMAGE_AS_BACKGROUND_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached field ID for IMAGE_TEXT_ATOP, filled on the first read of ImageTextAtop.
	/// </summary>
	static IntPtr IMAGE_TEXT_ATOP_jfieldId;

	[Register ("IMAGE_TEXT_ATOP")]
	public static global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType ImageTextAtop {
		get {
			if (IMAGE_TEXT_ATOP_jfieldId == IntPtr.Zero)
				IMAGE_TEXT_ATOP_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_TEXT_ATOP", "Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;");
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType> (JNIEnv.GetStaticObjectField (class_ref, IMAGE_TEXT_ATOP_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached field ID for IMAGE_TEXT_BELOW, filled on the first read of ImageTextBelow.
	/// </summary>
	static IntPtr IMAGE_TEXT_BELOW_jfieldId;

	[Register ("IMAGE_TEXT_BELOW")]
	public static global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType ImageTextBelow {
		get {
			if (IMAGE_TEXT_BELOW_jfieldId == IntPtr.Zero)
				IMAGE_TEXT_BELOW_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "IMAGE_TEXT_BELOW", "Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;");
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType> (JNIEnv.GetStaticObjectField (class_ref, IMAGE_TEXT_BELOW_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	/// <summary>
	/// Cached field ID for UNKNOWN, filled on the first read of Unknown.
	/// </summary>
	static IntPtr UNKNOWN_jfieldId;

	[Register ("UNKNOWN")]
	public static global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType Unknown {
		get {
			if (UNKNOWN_jfieldId == IntPtr.Zero)
				UNKNOWN_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "UNKNOWN", "Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;");
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType> (JNIEnv.GetStaticObjectField (class_ref, UNKNOWN_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page']/class[@name='PageType']"
	internal PageType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Peer table bound to the Java PageType class. Every field, method and constructor call in
	/// this type resolves through it, and class_ref, ThresholdClass and ThresholdType all read from
	/// it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/injector/net/model/inject/page/PageType", typeof (PageType));

	/// <summary>
	/// The new modifier hides the base class_ref, so the static field lookups above target PageType
	/// instead of the base enum class.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// The runtime uses ThresholdClass and ThresholdType to tell this exact type apart from managed
	/// subclasses when it dispatches calls.
	/// </summary>
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page']/class[@name='PageType']/method[@name='getApiName' and count(parameter)=0]"
	[Register ("getApiName", "()Ljava/lang/String;", "")]
	public unsafe string ApiName {
		get {
			// Calls Java getApiName on this constant. GetString converts the returned Java string
			// into a .NET string and, because of TransferLocalRef, releases the local reference.
			return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getApiName.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page']/class[@name='PageType']/method[@name='contains' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("contains", "(Ljava/lang/String;)Z", "")]
	public static unsafe bool Contains (string apiName)
	{
		// Copies the .NET string into a new Java string local reference. The finally block deletes
		// that reference whether the call returns or throws.
		IntPtr native_apiName = JNIEnv.NewString (apiName);
		try {
			// One-slot argument buffer on the stack; the stackalloc is why the method is marked
			// unsafe.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_apiName);
			// The Java boolean result is returned unchanged.
			var __rm = _members.StaticMethods.InvokeBooleanMethod ("contains.(Ljava/lang/String;)Z", __args);
			return __rm;
		} finally {
			JNIEnv.DeleteLocalRef (native_apiName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page']/class[@name='PageType']/method[@name='getPageType' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("getPageType", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;", "")]
	public static unsafe global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType GetPageType (string apiName)
	{
		// Same argument handling as Contains: a Java string is created here and deleted in
		// finally.
		IntPtr native_apiName = JNIEnv.NewString (apiName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_apiName);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("getPageType.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;", __args);
			// Wraps the returned PageType reference and takes ownership of the local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_apiName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page']/class[@name='PageType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;", "")]
	public static unsafe global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType ValueOf (string name)
	{
		// The name is copied into a Java string and released in finally after the lookup.
		IntPtr native_name = JNIEnv.NewString (name);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_name);
			// Java's enum valueOf matches only an exact constant name, such as "IMAGE_TEXT_ATOP",
			// and throws for any other string.
			var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;", __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			JNIEnv.DeleteLocalRef (native_name);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page']/class[@name='PageType']/method[@name='values' and count(parameter)=0]"
	[Register ("values", "()[Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;", "")]
	public static unsafe global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType[] Values ()
	{
		// The key pairs the Java method name with its signature, which returns an array of
		// PageType.
		const string __id = "values.()[Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;";
		try {
			// GetArray copies the returned Java array into a managed PageType[] and releases the
			// local reference. Java's values() builds a new array on each call.
			return (global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod (__id, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType));
		} finally {
		}
	}

}
}
