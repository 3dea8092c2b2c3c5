/*
 * Wraps a Java page model that adds a header and a description to BasePage and implements
 * IValidable. Instances come from three paths: a Java reference wrapped through the handle
 * constructor, a Parcel passed to the protected constructor, or the static From factory, which
 * builds this page from generic page data on the Java side. Header and Description work in both
 * directions. The property getters call into Java, while each GetGet...Handler and n_Get... pair
 * lets Java call a .NET override of the property. All of these calls resolve through this type's
 * own _members table.
 */
using Android.Runtime;
using Java.Interop;
using System;
namespace Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages
{
/// <summary>
/// Java class com.telvilin.sdk.injector.net.model.inject.page.pages.ColorAsBackgroundPage</summary>
[global::Android.Runtime.Register ("com/telvilin/sdk/injector/net/model/inject/page/pages/ColorAsBackgroundPage", DoNotGenerateAcw=true)]
public class ColorAsBackgroundPage : global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages.BasePage, global::Com.Telvilin.Sdk.Injector.Net.Exception.IValidable {

	/// <summary>
	/// Cached field ID for the Java CREATOR field, looked up on the first read of Creator. The
	/// Parcelable.Creator it returns lets Android rebuild this page from a Parcel.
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

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='ColorAsBackgroundPage']"
	protected ColorAsBackgroundPage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	/// <summary>
	/// Peer table keyed to the ColorAsBackgroundPage Java class, so calls made here are not routed
	/// to BasePage's members.
	/// </summary>
	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/telvilin/sdk/injector/net/model/inject/page/pages/ColorAsBackgroundPage", typeof (ColorAsBackgroundPage));

	/// <summary>
	/// The new modifier hides BasePage's class_ref, so Creator looks up CREATOR on this class.
	/// </summary>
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

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='ColorAsBackgroundPage']/constructor[@name='ColorAsBackgroundPage' and count(parameter)=1 and parameter[1][@type='android.os.Parcel']]"
	[Register (".ctor", "(Landroid/os/Parcel;)V", "")]
	protected unsafe ColorAsBackgroundPage (global::Android.OS.Parcel p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Handle is already set when Java created the object and is now activating its managed
		// peer. In that case no second Java instance may be created.
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null Parcel is passed to Java as a null reference.
			__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			// GetType() is passed so that a managed subclass gets an instance of its own Java
			// class. SetHandle binds the new object to this peer before FinishCreateInstance runs
			// the Java constructor, so callbacks made during construction can find the peer.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/Parcel;)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/Parcel;)V", this, __args);
		} finally {
			// Keeps p0 from being collected while its raw handle is still in use by the Java call.
			GC.KeepAlive (p0);
		}
	}

	/// <summary>
	/// Delegate for Java calls to getDescription. It is created only once and reused.
	/// </summary>
	static Delegate cb_getDescription;
#pragma warning disable 0169
	static Delegate GetGetDescriptionHandler ()
	{
		if (cb_getDescription == null)
			cb_getDescription = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetDescription);
		return cb_getDescription;
	}

	/// <summary>
	/// Runs when Java calls getDescription on an object whose managed type overrides Description.
	/// It finds the peer without taking ownership of native__this, reads the property and returns a
	/// new local reference that Java then owns.
	/// </summary>
	static IntPtr n_GetDescription (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages.ColorAsBackgroundPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Description);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='ColorAsBackgroundPage']/method[@name='getDescription' and count(parameter)=0]"
	[Register ("getDescription", "()Lcom/telvilin/sdk/injector/net/model/inject/model/Text;", "GetGetDescriptionHandler")]
	public virtual unsafe global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Model.Text Description {
		get {
			const string __id = "getDescription.()Lcom/telvilin/sdk/injector/net/model/inject/model/Text;";
			try {
				// When this object is a managed subclass, the Java method is invoked
				// non-virtually. This keeps a base.Description call from looping back through
				// n_GetDescription.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Model.Text> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}

	/// <summary>
	/// Delegate for Java calls to getHeader, built once by GetGetHeaderHandler.
	/// </summary>
	static Delegate cb_getHeader;
#pragma warning disable 0169
	static Delegate GetGetHeaderHandler ()
	{
		if (cb_getHeader == null)
			cb_getHeader = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetHeader);
		return cb_getHeader;
	}

	/// <summary>
	/// Callback path for a managed override of Header. It mirrors n_GetDescription.
	/// </summary>
	static IntPtr n_GetHeader (IntPtr jnienv, IntPtr native__this)
	{
		var __this = global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages.ColorAsBackgroundPage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
		return JNIEnv.ToLocalJniHandle (__this.Header);
	}
#pragma warning restore 0169

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='ColorAsBackgroundPage']/method[@name='getHeader' and count(parameter)=0]"
	[Register ("getHeader", "()Lcom/telvilin/sdk/injector/net/model/inject/model/Text;", "GetGetHeaderHandler")]
	public virtual unsafe global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Model.Text Header {
		get {
			const string __id = "getHeader.()Lcom/telvilin/sdk/injector/net/model/inject/model/Text;";
			try {
				// Reads the header through Java, using the same non-virtual rule for subclasses as
				// Description.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Model.Text> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null).Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
	
	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector.net.model.inject.page.pages']/class[@name='ColorAsBackgroundPage']/method[@name='from' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.injector.net.model.inject.page.NetGenericPageData']]"
	[Register ("from", "(Lcom/telvilin/sdk/injector/net/model/inject/page/NetGenericPageData;)Lcom/telvilin/sdk/injector/net/model/inject/page/pages/ColorAsBackgroundPage;", "")]
	public static unsafe global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages.ColorAsBackgroundPage From (global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.NetGenericPageData pageData)
	{
		// From is static, so no peer handle is needed; only pageData crosses to Java.
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// A null pageData reaches Java as a null reference; the Java from method decides the
			// result in that case.
			__args [0] = new JniArgumentValue (pageData is null ? IntPtr.Zero : ((global::Java.Lang.Object) pageData).Handle);
			var __rm = _members.StaticMethods.InvokeObjectMethod ("from.(Lcom/telvilin/sdk/injector/net/model/inject/page/NetGenericPageData;)Lcom/telvilin/sdk/injector/net/model/inject/page/pages/ColorAsBackgroundPage;", __args);
			// Wraps the page returned by Java and takes ownership of its local reference.
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Net.Model.Inject.Page.Pages.ColorAsBackgroundPage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps pageData alive until the Java call has finished with its handle.
			GC.KeepAlive (pageData);
		}
	}

}
}
