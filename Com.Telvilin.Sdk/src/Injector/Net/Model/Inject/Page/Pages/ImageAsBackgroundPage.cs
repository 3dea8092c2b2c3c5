/*
 * Wraps a Java page that shows an image as its background. It inherits its image access from
 * ImageBasePage and implements IValidable. Instances come from a Java reference, from a Parcel
 * through the protected constructor, or from the static From factory, which builds the page from
 * generic page data on the Java side. Each Java call here goes through this class's own _members
 * table, not the base class's table.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages
{
/// <summary>
/// Java class com.telvilin.sdk.injector.net.model.inject.page.pages.ImageAsBackgroundPage</summary>
[global::Android.Runtime.Register ("com/telvilin/sdk/injector/net/model/inject/page/pages/ImageAsBackgroundPage", DoNotGenerateAcw=true)]
public class ImageAsBackgroundPage : global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages.ImageBasePage, global::Com.Telvilin.Sdk.Injector.Net.Exception.IValidable {

	/// <summary>
	/// Cached field ID for this class's CREATOR, looked up on the first read of Creator.
	/// ImageBasePage has a separate CREATOR field, which reads its own Java class.
	/// </summary>
	static IntPtr CREATOR_jfieldId;
	[Register ("CREATOR")]
	public static global::Android.OS.IParcelableCreator Creator {
		get {
			if (CREATOR_jfieldId == IntPtr.Zero)
				CREATOR_jfieldId = JNIEnv.GetStaticFieldID (class_ref, "CREATOR", "Landroid/os/Parcelable$Creator;");
			return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (JNIEnv.GetStaticObjectField (class_ref, CREATOR_jfieldId), JniHandleOwnership.TransferLocalRef);
		}
	}

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='ImageAsBackgroundPage']"
	protected ImageAsBackgroundPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Peer table bound to the ImageAsBackgroundPage Java class. class_ref and the threshold
	/// overrides read from it.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/injector/net/model/inject/page/pages/ImageAsBackgroundPage", typeof (ImageAsBackgroundPage));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='ImageAsBackgroundPage']/constructor[@name='ImageAsBackgroundPage' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
	[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
	protected unsafe ImageAsBackgroundPage (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A handle already exists when Java is activating a peer for an object it created itself,
		// so construction stops here.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// Creates the Java object for the runtime type and binds it to this peer before the
			// Java constructor runs.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
		} finally {
			// Keeps the Parcel wrapper alive until the Java constructor has used its handle.
			GC.KeepAlive (p0);
		}
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='ImageAsBackgroundPage']/method[@name='from' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.net.model.inject.page.NetGenericPageData']]"
	[Register ("from", "(Lcom/telvilin/sdk/injector/net/model/inject/page/NetGenericPageData;)Lcom/telvilin/sdk/injector/net/model/inject/page/pages/ImageAsBackgroundPage;", "")]
	public static unsafe global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages.ImageAsBackgroundPage From (global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.NetGenericPageData pageData)
	{
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null pageData is passed through to Java as a null reference.
			__args [0] = new JniArgumentValue (pageData is null ? IntPtr.Zero : ((global::Java.Lang.Object) pageData).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Lcom/telvilin/sdk/injector/net/model/inject/page/NetGenericPageData;)Lcom/telvilin/sdk/injector/net/model/inject/page/pages/ImageAsBackgroundPage;", __args);
			// Takes ownership of the returned local reference and wraps it as an
			// ImageAsBackgroundPage.
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages.ImageAsBackgroundPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps pageData from being collected while its raw handle is still in use.
			GC.KeepAlive (pageData);
		}
	}
}
}
