/*
 * Exposes an abstract Java page base that adds an image to BasePage, for subclasses such as
 * ImageAsBackgroundPage. It can be built from a Parcel or from seven values: page type, index,
 * action, background, button, close button and image. Both are passed to the matching Java
 * constructor through the shared StartCreateInstance, SetHandle and FinishCreateInstance sequence.
 * Image is readable from .NET through Java, and a managed override can be called back from Java
 * through GetGetImageHandler. Because the class is abstract, ImageBasePageInvoker is used to wrap
 * Java objects that are known only as ImageBasePage.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages
{
/// <summary>
/// Java class com.telvilin.sdk.injector.net.model.inject.page.pages.ImageBasePage</summary>
[global::Android.Runtime.Register ("com/telvilin/sdk/injector/net/model/inject/page/pages/ImageBasePage", DoNotGenerateAcw=true)]
public abstract class ImageBasePage : global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages.BasePage {

	/// <summary>
	/// Cached field ID for ImageBasePage's own CREATOR field.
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

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='ImageBasePage']"
	protected ImageBasePage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Peer table for the abstract Java class, used by this type's constructors, by Image and by
	/// class_ref.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/injector/net/model/inject/page/pages/ImageBasePage", typeof (ImageBasePage));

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

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='ImageBasePage']/constructor[@name='ImageBasePage' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
	[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
	protected unsafe ImageBasePage (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The constructor is skipped when the Java side is activating a peer and the handle
		// already exists.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() makes a managed subclass create an instance of its own Java class rather
			// than this abstract one.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
		} finally {
			// Keeps the Parcel alive until the Java call is done with its handle.
			GC.KeepAlive (p0);
		}
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='ImageBasePage']/constructor[@name='ImageBasePage' and count(parameter)=7 and parameter[1][@type='com.telvilin.sdk.injector.net.model.inject.page.PageType'] and parameter[2][@type='int'] and parameter[3][@type='com.telvilin.sdk.injector.net.model.Action'] and parameter[4][@type='com.telvilin.sdk.injector.net.model.inject.model.Background'] and parameter[5][@type='com.telvilin.sdk.injector.net.model.inject.model.Button'] and parameter[6][@type='com.telvilin.sdk.injector.net.model.inject.model.CloseButton'] and parameter[7][@type='com.telvilin.sdk.injector.net.model.inject.model.Image']]"
	[Register (".ctor", "(Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;ILcom/telvilin/sdk/injector/net/model/Action;Lcom/telvilin/sdk/injector/net/model/inject/model/Background;Lcom/telvilin/sdk/injector/net/model/inject/model/Button;Lcom/telvilin/sdk/injector/net/model/inject/model/CloseButton;Lcom/telvilin/sdk/injector/net/model/inject/model/Image;)V", "")]
	public unsafe ImageBasePage (global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.PageType pageType, int index, global::Com.Telvilin.Sdk.Injector.Net.Model.Action action, global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Model.Background background, global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Model.Button button, global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Model.CloseButton closeButton, global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Model.Image image) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Same activation check as the Parcel constructor.
		if (Handle != IntPtr.Zero)
			return;

		try {
			// Seven slots, in the exact order of the Java signature. Moving a slot would pass a
			// value to the wrong parameter.
			JniArgumentValue* __args = stackalloc JniArgumentValue [7];
			__args [0] = new JniArgumentValue (pageType == null ? IntPtr.Zero : ((global::Java.Lang.Object) pageType).Handle);
			// index is a Java int passed by value, so it needs no handle or null check.
			__args [1] = new JniArgumentValue (index);
			// Every null reference argument reaches Java as a null reference. How null is treated
			// is left to the Java constructor.
			__args [2] = new JniArgumentValue (action == null ? IntPtr.Zero : ((global::Java.Lang.Object) action).Handle);
			__args [3] = new JniArgumentValue (background == null ? IntPtr.Zero : ((global::Java.Lang.Object) background).Handle);
			__args [4] = new JniArgumentValue (button == null ? IntPtr.Zero : ((global::Java.Lang.Object) button).Handle);
			__args [5] = new JniArgumentValue (closeButton == null ? IntPtr.Zero : ((global::Java.Lang.Object) closeButton).Handle);
			__args [6] = new JniArgumentValue (image == null ? IntPtr.Zero : ((global::Java.Lang.Object) image).Handle);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;ILcom/telvilin/sdk/injector/net/model/Action;Lcom/telvilin/sdk/injector/net/model/inject/model/Background;Lcom/telvilin/sdk/injector/net/model/inject/model/Button;Lcom/telvilin/sdk/injector/net/model/inject/model/CloseButton;Lcom/telvilin/sdk/injector/net/model/inject/model/Image;)V", GetType (), __args);
			// Binding the handle before FinishCreateInstance lets calls made by the Java
			// constructor find this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/telvilin/sdk/injector/net/model/inject/page/PageType;ILcom/telvilin/sdk/injector/net/model/Action;Lcom/telvilin/sdk/injector/net/model/inject/model/Background;Lcom/telvilin/sdk/injector/net/model/inject/model/Button;Lcom/telvilin/sdk/injector/net/model/inject/model/CloseButton;Lcom/telvilin/sdk/injector/net/model/inject/model/Image;)V", this, __args);
		} finally {
			// Each reference argument is kept alive until the Java constructor has returned. index
			// needs no KeepAlive because it is a plain value.
			GC.KeepAlive (pageType);
			GC.KeepAlive (action);
			GC.KeepAlive (background);
			GC.KeepAlive (button);
			GC.KeepAlive (closeButton);
			GC.KeepAlive (image);
		}
	}

	/// <summary>
	/// Delegate for Java calls to getImage, created once and then reused.
	/// </summary>
	static Delegate cb_getImage;
#pragma warning disable 0169
	static Delegate GetGetImageHandler ()
	{
		if (cb_getImage == null)
			cb_getImage = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetImage);
		return cb_getImage;
	}

	/// <summary>
	/// Runs when Java calls getImage on an object whose managed type overrides Image. It returns a
	/// new local reference to the managed result.
	/// </summary>
	static IntPtr n_GetImage (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages.ImageBasePage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Image);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='ImageBasePage']/method[@name='getImage' and count(parameter)=0]"
	[Register ("getImage", "()Lcom/telvilin/sdk/injector/net/model/inject/model/Image;", "GetGetImageHandler")]
	public virtual unsafe global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Model.Image Image {
		get {
			const string __id = "getImage.()Lcom/telvilin/sdk/injector/net/model/inject/model/Image;";
			try {
				// Calls Java getImage, non-virtually when this object is a managed subclass, so a
				// base.Image call does not re-enter n_GetImage.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Model.Image> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

}

/// <summary>
/// Concrete subclass registered to the same Java class name. It is used when a Java reference typed
/// as ImageBasePage must be wrapped, since the abstract class cannot be instantiated.
/// </summary>
[global::Android.Runtime.Register ("com/telvilin/sdk/injector/net/model/inject/page/pages/ImageBasePage", DoNotGenerateAcw=true)]
internal class ImageBasePageInvoker : ImageBasePage {
	public ImageBasePageInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

	/// <summary>
	/// Separate peer table keyed to the invoker type, so ThresholdType reports
	/// ImageBasePageInvoker.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/injector/net/model/inject/page/pages/ImageBasePage", typeof (ImageBasePageInvoker));

	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// ThresholdType reports the invoker type, which means the invoker is not treated as a managed
	/// subclass of ImageBasePage.
	/// </summary>
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

}
}
