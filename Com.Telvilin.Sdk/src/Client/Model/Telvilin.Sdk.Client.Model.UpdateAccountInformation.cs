/*
 * Wraps a Java account-update object so .NET code can create it and fill in its fields. Each
 * setter sends one value to the Java method of the same name through JNI and wraps whatever object
 * that method returns, so calls can be chained on the result. String arguments become temporary
 * Java strings that are freed after the call. Object arguments pass the handle of their existing
 * Java peer, or a null reference when the argument is null. All JNI lookups go through the one
 * static member table, which pairs the Java class name with this managed type.
 */
using System;
using Android.Runtime;
using Com.Telvilin.Sdk.Client.Model.Client;
using Com.Telvilin.Sdk.Core.Types.Model;
using Java.Interop;
using Java.Lang;
using Object = Java.Lang.Object;
using Exception = System.Exception;
using String = System.String;

namespace Com.Telvilin.Sdk.Client.Model;
/// <summary>
/// Class used for updating the client info.
/// </summary>

// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']"
[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/UpdateAccountInformation", DoNotGenerateAcw=true)]
public sealed class UpdateAccountInformation : global::Java.Lang.Object {
	/// <summary>
	/// Raw handle of the Java class that this wrapper binds, read from the shared member table, so
	/// other code in the assembly can reach the class without an instance.
	/// </summary>
	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	/// <summary>
	/// Hands the runtime the same static member table that the setters use, so every instance
	/// resolves methods against one class entry.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers.ManagedPeerType' should always be available when 'JniPeerMembers.JniPeerType' is.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	/// <summary>
	/// Reports the bound Java class to the base wrapper logic, which uses it to choose how calls on
	/// this type are dispatched.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers.ManagedPeerType' should always be available when 'JniPeerMembers.JniPeerType' is.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	/// <summary>
	/// Managed counterpart of ThresholdClass. It comes from the same table, so the Java class and
	/// the .NET type always refer to one binding.
	/// </summary>
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026:RequiresUnreferencedCode", Justification = "'JniPeerMembers.ManagedPeerType' should always be available when 'JniPeerMembers.JniPeerType' is.")]
	[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
	[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Built once per type, this table maps the Java class name to UpdateAccountInformation. It
	/// looks up and caches method IDs by keys of the form "name.signature", so each key string used
	/// below must match its Register attribute exactly. A mismatch surfaces as a Java
	/// NoSuchMethodError at call time, not at build time.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/UpdateAccountInformation", typeof (UpdateAccountInformation));

	/// <summary>
	/// Wraps a Java object that already exists rather than creating one, as when a setter's return
	/// value has to be turned into a managed object. The transfer mode decides whether this wrapper
	/// takes over the incoming reference.
	/// </summary>
	internal UpdateAccountInformation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
	{
	}

	// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/constructor[@name='UpdateAccountInformation' and count(parameter)=0]"
	[Register (".ctor", "()V", "")]
	public unsafe UpdateAccountInformation () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// The base call starts with no handle, so a non-zero handle here means a Java peer was
		// attached during base construction. Returning early stops a second Java object from being
		// created.
		if (Handle != IntPtr.Zero)
			return;

		// Starts building the Java object through its no-argument constructor, signature "()V",
		// and returns a local reference to it.
		var __o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
		// Attaching the handle before FinishCreateInstance pairs the Java object with this wrapper
		// before construction completes. TransferLocalRef lets the wrapper take over the local
		// reference, so it is not deleted separately.
		SetHandle (__o.Handle, JniHandleOwnership.TransferLocalRef);
		// Completes construction for the same "()V" signature. This needs the handle set by the
		// line above.
		_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setAddress", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetAddress (string? address)
	{
		// Makes a Java string copy of the managed value. The copy is a local reference that this
		// method owns until the finally block frees it.
		IntPtr native_address = JNIEnv.NewString (address);
		try {
			// One argument slot on the stack. It lives only for this call, so no heap allocation
			// happens per setter call.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_address);
			// Calls the Java setter by virtual dispatch through the cached method ID for
			// "setAddress" with one String parameter. An exception thrown on the Java side
			// propagates out of this call, and the finally block still runs.
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAddress.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			// Turns the returned local reference into a managed UpdateAccountInformation and lets
			// the wrapper take it over. The result is whatever object the Java setter returns, so
			// chained calls act on that object.
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary Java string even when the call throws. Without this, each call
			// would leave a local reference behind, and repeated calls from one native frame could
			// fill the local reference table.
			JNIEnv.DeleteLocalRef (native_address);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setAgreements' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.client.model.client.Agreements']]"
	[Register ("setAgreements", "(Lcom/telvilin/sdk/client/model/client/Agreements;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetAgreements (global::Com.Telvilin.Sdk.Client.Model.Client.Agreements? agreements)
	{
		// The key joins the Java method name and its JNI signature. Here the parameter is an
		// object of the bound Agreements class.
		const string __id = "setAgreements.(Lcom/telvilin/sdk/client/model/client/Agreements;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// No new Java object is made. The existing peer handle is passed as it is, and a null
			// argument becomes a Java null reference (zero handle). The cast to Java.Lang.Object
			// is what exposes Handle.
			__args [0] = new JniArgumentValue (agreements == null ? IntPtr.Zero : ((global::Java.Lang.Object) agreements).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			// Wraps and takes over the returned reference in the same way as the string setters
			// do.
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the managed wrapper reachable until the Java call has finished. Otherwise it
			// could be collected after its handle was read, and the handle could become invalid
			// while Java is still using it.
			global::System.GC.KeepAlive (agreements);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setAnonymous' and count(parameter)=1 and parameter[1][@type='java.lang.Boolean']]"
	[Register ("setAnonymous", "(Ljava/lang/Boolean;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetAnonymous (global::Java.Lang.Boolean? anonymous)
	{
		// The Java parameter is the boxed java.lang.Boolean, not the primitive boolean. That is
		// why the signature uses "Ljava/lang/Boolean;" instead of "Z".
		const string __id = "setAnonymous.(Ljava/lang/Boolean;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Because the Boolean is boxed, three states can be sent: Java.Lang.Boolean.True,
			// Java.Lang.Boolean.False, or null, which arrives in Java as a null reference.
			__args [0] = new JniArgumentValue (anonymous == null ? IntPtr.Zero : ((global::Java.Lang.Object) anonymous).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Holds the Boolean wrapper alive for the duration of the call, for the same
			// handle-lifetime reason as in SetAgreements.
			global::System.GC.KeepAlive (anonymous);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setAttributes' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.client.model.client.Attributes']]"
	[Register ("setAttributes", "(Lcom/telvilin/sdk/client/model/client/Attributes;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetAttributes (global::Com.Telvilin.Sdk.Client.Model.Client.Attributes? attributes)
	{
		// Same pattern as SetAgreements, but the parameter is the bound Attributes class.
		const string __id = "setAttributes.(Lcom/telvilin/sdk/client/model/client/Attributes;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the Attributes peer handle, or zero for null, without copying the object.
			__args [0] = new JniArgumentValue (attributes == null ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the Attributes wrapper alive until the call returns.
			global::System.GC.KeepAlive (attributes);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setAvatarUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setAvatarUrl", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetAvatarUrl (string? avatarUrl)
	{
		// The avatar URL is copied into a Java string exactly as given, with no parsing or
		// checking on the managed side.
		IntPtr native_avatarUrl = JNIEnv.NewString (avatarUrl);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_avatarUrl);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setAvatarUrl.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary string created for the URL.
			JNIEnv.DeleteLocalRef (native_avatarUrl);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setBirthDate' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setBirthDate", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetBirthDate (string? birthDate)
	{
		// The birth date crosses as a plain string. Nothing here checks its format, so whatever
		// text is passed reaches the Java setter unchanged.
		IntPtr native_birthDate = JNIEnv.NewString (birthDate);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_birthDate);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setBirthDate.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary birth-date string.
			JNIEnv.DeleteLocalRef (native_birthDate);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setCity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setCity", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetCity (string? city)
	{
		// Copies the city name into a local Java string that is freed below.
		IntPtr native_city = JNIEnv.NewString (city);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_city);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setCity.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary city string.
			JNIEnv.DeleteLocalRef (native_city);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setCompany' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setCompany", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetCompany (string? company)
	{
		// Copies the company name into a local Java string that is freed below.
		IntPtr native_company = JNIEnv.NewString (company);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_company);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setCompany.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary company string.
			JNIEnv.DeleteLocalRef (native_company);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setCountryCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setCountryCode", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetCountryCode (string? countryCode)
	{
		// The country code is sent as a free-form string. Its length and casing are not checked on
		// this side.
		IntPtr native_countryCode = JNIEnv.NewString (countryCode);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_countryCode);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setCountryCode.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary country-code string.
			JNIEnv.DeleteLocalRef (native_countryCode);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setCustomId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setCustomId", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetCustomId (string? customId)
	{
		// Copies the custom identifier into a local Java string that is freed below.
		IntPtr native_customId = JNIEnv.NewString (customId);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_customId);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setCustomId.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary identifier string.
			JNIEnv.DeleteLocalRef (native_customId);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setDisplayName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setDisplayName", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetDisplayName (string? displayName)
	{
		// Copies the display name into a local Java string that is freed below.
		IntPtr native_displayName = JNIEnv.NewString (displayName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_displayName);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setDisplayName.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary display-name string.
			JNIEnv.DeleteLocalRef (native_displayName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setEmail", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetEmail (string? email)
	{
		// The email is passed unchecked. Any text, valid or not, reaches the Java setter.
		IntPtr native_email = JNIEnv.NewString (email);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_email);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setEmail.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary email string.
			JNIEnv.DeleteLocalRef (native_email);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setFirstName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setFirstName", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetFirstName (string? firstName)
	{
		// Copies the first name into a local Java string that is freed below.
		IntPtr native_firstName = JNIEnv.NewString (firstName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_firstName);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setFirstName.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary first-name string.
			JNIEnv.DeleteLocalRef (native_firstName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setLastName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setLastName", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetLastName (string? lastName)
	{
		// Copies the last name into a local Java string that is freed below.
		IntPtr native_lastName = JNIEnv.NewString (lastName);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_lastName);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setLastName.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary last-name string.
			JNIEnv.DeleteLocalRef (native_lastName);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setPhoneNumber' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setPhoneNumber", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetPhoneNumber (string? phoneNumber)
	{
		// The phone number stays a string, so leading zeros and a leading "+" are kept exactly as
		// given.
		IntPtr native_phoneNumber = JNIEnv.NewString (phoneNumber);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_phoneNumber);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setPhoneNumber.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary phone-number string.
			JNIEnv.DeleteLocalRef (native_phoneNumber);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setProvince' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setProvince", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetProvince (string? province)
	{
		// Copies the province into a local Java string that is freed below.
		IntPtr native_province = JNIEnv.NewString (province);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_province);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setProvince.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary province string.
			JNIEnv.DeleteLocalRef (native_province);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setSex' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.core.types.model.Sex']]"
	[Register ("setSex", "(Lcom/telvilin/sdk/core/types/model/Sex;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetSex (global::Com.Telvilin.Sdk.Core.Types.Model.Sex? sex)
	{
		// One of two Java overloads named setSex. The JNI signature, here taking the bound Sex
		// type, is what tells it apart from the String overload below.
		const string __id = "setSex.(Lcom/telvilin/sdk/core/types/model/Sex;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;";
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// Passes the Sex peer handle, or a Java null when the argument is null.
			__args [0] = new JniArgumentValue (sex == null ? IntPtr.Zero : ((global::Java.Lang.Object) sex).Handle);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Keeps the Sex wrapper alive until the Java call returns.
			global::System.GC.KeepAlive (sex);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setSex' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setSex", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetSex (string? sex)
	{
		// String overload of setSex. In C#, calling SetSex(null) with a bare null does not
		// compile, because both overloads accept null. A caller has to cast, for example to
		// (string?)null.
		IntPtr native_sex = JNIEnv.NewString (sex);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_sex);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setSex.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary string for the String overload.
			JNIEnv.DeleteLocalRef (native_sex);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setUuid", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetUuid (string? uuid)
	{
		// The uuid is passed as text. No UUID parsing takes place here.
		IntPtr native_uuid = JNIEnv.NewString (uuid);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_uuid);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setUuid.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary uuid string.
			JNIEnv.DeleteLocalRef (native_uuid);
		}
	}

	// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model']/class[@name='UpdateAccountInformation']/method[@name='setZipCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
	[Register ("setZipCode", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", "")]
	public unsafe global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation? SetZipCode (string? zipCode)
	{
		// Like the phone number, the zip code stays a string, so a value such as "01234" keeps its
		// leading zero.
		IntPtr native_zipCode = JNIEnv.NewString (zipCode);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_zipCode);
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setZipCode.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/UpdateAccountInformation;", this, __args);
			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.UpdateAccountInformation> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		} finally {
			// Frees the temporary zip-code string, the last of these string setters.
			JNIEnv.DeleteLocalRef (native_zipCode);
		}
	}

}
