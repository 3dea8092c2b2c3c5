/*
 * Wraps the Java class com/telvilin/sdk/client/model/client/RegisterClient so .NET code can fill
 * in a registration record that lives on the Java side. Each setter turns its argument into a JNI
 * value and calls the Java method named in its __id through the shared _members table. Most
 * setters wrap the Java return value as a RegisterClient, so calls can be chained; SetDeviceId and
 * SetUuid return nothing. The Email and Phone getters read values back as .NET strings. The
 * managed instance keeps no fields of its own, only the handle made by the public constructor or
 * adopted by the internal one.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;
using Com.Telvilin.Sdk.Core.Types.Model;

namespace Com.Telvilin.Sdk.Client.Model.Client {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/client/model/client/RegisterClient", DoNotGenerateAcw=true)]
	public sealed class RegisterClient : global::Java.Lang.Object {


		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setAddress' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setAddress", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetAddress (string address)
		{
			// The id is the Java method name, a dot, and its JNI signature, here one
			// java.lang.String in and a RegisterClient out. It must match the Java method exactly,
			// or the lookup fails at run time rather than at build time.
			const string __id = "setAddress.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			// NewString creates a new Java string with the .NET text and returns a JNI local
			// reference to it, which this method owns until the finally block.
			var native_address = JNIEnv.NewString (address);
			// The try begins after NewString, so the local reference is released whether the Java
			// call returns normally or throws.
			try {
				// stackalloc puts the one-slot argument array on the stack, which is why the
				// method is unsafe; the array is only valid during this call.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_address);
				// Invokes setAddress on this instance's Java object; __rm carries a local
				// reference to whatever the Java method returned.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				// With TransferLocalRef, GetObject takes over the returned local reference while
				// wrapping it as a RegisterClient, so the caller has nothing left to release.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Releasing the reference at once keeps a long run of setter calls from piling up
				// entries in the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_address);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setAgreements' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.client.model.client.Agreements']]"
		[Register ("setAgreements", "(Lcom/telvilin/sdk/client/model/client/Agreements;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetAgreements (global::Com.Telvilin.Sdk.Client.Model.Client.Agreements agreements)
		{
			// An object argument already has a JNI handle, so unlike the string setters nothing
			// new is created here and nothing is deleted in finally.
			const string __id = "setAgreements.(Lcom/telvilin/sdk/client/model/client/Agreements;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null Agreements is sent to Java as a null reference (IntPtr.Zero) instead of
				// being dereferenced; how setAgreements treats null is decided on the Java side.
				__args [0] = new JniArgumentValue ((agreements == null) ? IntPtr.Zero : ((global::Java.Lang.Object) agreements).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// KeepAlive keeps agreements reachable until the Java call has returned, so its
				// finalizer cannot release the handle stored in __args while Java may still be
				// reading it.
				global::System.GC.KeepAlive (agreements);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setAttributes' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.client.model.client.Attributes']]"
		[Register ("setAttributes", "(Lcom/telvilin/sdk/client/model/client/Attributes;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetAttributes (global::Com.Telvilin.Sdk.Client.Model.Client.Attributes attributes)
		{
			const string __id = "setAttributes.(Lcom/telvilin/sdk/client/model/client/Attributes;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Same null handling as SetAgreements: a null Attributes becomes a Java null.
				__args [0] = new JniArgumentValue ((attributes == null) ? IntPtr.Zero : ((global::Java.Lang.Object) attributes).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps attributes alive for the length of the JNI call, for the same reason as in
				// SetAgreements.
				global::System.GC.KeepAlive (attributes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setCity' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCity", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetCity (string city)
		{
			const string __id = "setCity.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			// Same steps as SetAddress; only the Java method named in __id differs.
			var native_city = JNIEnv.NewString (city);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_city);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_city);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setCompany' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCompany", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetCompany (string company)
		{
			const string __id = "setCompany.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			// A null company is handed to NewString like any other value; whatever it yields is
			// what setCompany receives.
			var native_company = JNIEnv.NewString (company);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_company);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_company);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setCountryCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCountryCode", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetCountryCode (string countryCode)
		{
			const string __id = "setCountryCode.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			// The country code is passed through as plain text; this wrapper checks neither its
			// format nor its length.
			var native_countryCode = JNIEnv.NewString (countryCode);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_countryCode);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_countryCode);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setCustomId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCustomId", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetCustomId (string customId)
		{
			const string __id = "setCustomId.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			// Same string-setter pattern; the local reference made here is deleted in finally.
			var native_customId = JNIEnv.NewString (customId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_customId);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_customId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setDeviceId' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setDeviceId", "(Ljava/lang/String;)V", "")]
		public unsafe void SetDeviceId (string deviceId)
		{
			// The trailing V in the signature marks a void Java method, so this setter returns
			// nothing and cannot sit in the middle of a chain.
			const string __id = "setDeviceId.(Ljava/lang/String;)V";
			var native_deviceId = JNIEnv.NewString (deviceId);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_deviceId);
				// InvokeAbstractVoidMethod is used because no value comes back, so there is no
				// returned reference to wrap or release.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// The argument's local reference still has to be released even though nothing is
				// returned.
				JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setEmail' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setEmail", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetEmail (string email)
		{
			const string __id = "setEmail.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			var native_email = JNIEnv.NewString (email);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_email);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_email);
			}
		}

		/// <summary>
		/// Only a get accessor is bound; the value is written through SetEmail.
		/// </summary>
		public unsafe string Email {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='getEmail' and count(parameter)=0]"
			[Register ("getEmail", "()Ljava/lang/String;", "")]
			get {
				// getEmail takes no parameters, so null is passed in place of an argument array.
				const string __id = "getEmail.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// GetString converts the returned Java string into a .NET string and, with
				// TransferLocalRef, frees the local reference it came in.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setFirstName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setFirstName", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetFirstName (string firstName)
		{
			const string __id = "setFirstName.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			var native_firstName = JNIEnv.NewString (firstName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_firstName);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_firstName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setLastName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setLastName", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetLastName (string lastName)
		{
			const string __id = "setLastName.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			var native_lastName = JNIEnv.NewString (lastName);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_lastName);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_lastName);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setPassword' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPassword", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetPassword (string password)
		{
			const string __id = "setPassword.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			// The password travels as an ordinary Java string; deleting the local reference in
			// finally drops only this method's handle, not the Java string that setPassword may
			// keep.
			var native_password = JNIEnv.NewString (password);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_password);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_password);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setPhone' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setPhone", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetPhone (string phoneNumber)
		{
			const string __id = "setPhone.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			// The C# parameter is phoneNumber, but the Java method it reaches is setPhone, as __id
			// shows.
			var native_phoneNumber = JNIEnv.NewString (phoneNumber);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_phoneNumber);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_phoneNumber);
			}
		}

		/// <summary>
		/// Read side of SetPhone, bound the same way as Email.
		/// </summary>
		public unsafe string Phone {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='getPhone' and count(parameter)=0]"
			[Register ("getPhone", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getPhone.()Ljava/lang/String;";
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
				// Same conversion as the Email getter: the returned reference is handed to
				// GetString, which frees it.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setProvince' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProvince", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetProvince (string province)
		{
			const string __id = "setProvince.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			var native_province = JNIEnv.NewString (province);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_province);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_province);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setSex' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.core.types.model.Sex']]"
		[Register ("setSex", "(Lcom/telvilin/sdk/core/types/model/Sex;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetSex (global::Com.Telvilin.Sdk.Core.Types.Model.Sex sex)
		{
			const string __id = "setSex.(Lcom/telvilin/sdk/core/types/model/Sex;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Sex is a Java-backed type, so its existing handle is passed; null becomes a Java
				// null.
				__args [0] = new JniArgumentValue ((sex == null) ? IntPtr.Zero : ((global::Java.Lang.Object) sex).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps sex reachable until setSex has returned.
				global::System.GC.KeepAlive (sex);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setUuid' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUuid", "(Ljava/lang/String;)V", "")]
		public unsafe void SetUuid (string uuid)
		{
			// Void like SetDeviceId, so SetUuid also ends a chain.
			const string __id = "setUuid.(Ljava/lang/String;)V";
			var native_uuid = JNIEnv.NewString (uuid);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_uuid);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_uuid);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/method[@name='setZipCode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setZipCode", "(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;", "")]
		public unsafe RegisterClient SetZipCode (string zipCode)
		{
			const string __id = "setZipCode.(Ljava/lang/String;)Lcom/telvilin/sdk/client/model/client/RegisterClient;";
			// Same string-setter pattern as SetAddress.
			var native_zipCode = JNIEnv.NewString (zipCode);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_zipCode);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Client.Model.Client.RegisterClient> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_zipCode);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.client.model.client']/class[@name='RegisterClient']/constructor[@name='RegisterClient' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe RegisterClient () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base constructor was given IntPtr.Zero, so a nonzero Handle here means a Java
			// object is already attached to this peer; returning avoids creating a second Java
			// object.
			if (Handle != IntPtr.Zero)
				return;

			// ()V is the JNI signature of the Java no-argument constructor.
			const string __id = "()V";

			try {
				// StartCreateInstance allocates the Java object for this instance's runtime type,
				// which is always RegisterClient because the class is sealed, and returns a local
				// reference to it.
				var __rm = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				// SetHandle has to come before FinishCreateInstance, which works through this
				// wrapper's handle; TransferLocalRef makes the wrapper take over the local
				// reference.
				SetHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object now held by this wrapper.
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// One static table for the whole class: it names the Java class and resolves the method
		/// and constructor ids used above, so every instance shares the same binding.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/client/model/client/RegisterClient", typeof (RegisterClient));

		/// <summary>
		/// class_ref is the JNI handle of the Java class itself, not of any instance.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the shared table lets base-class code in Java.Lang.Object reach Java
			// members through this same class binding.
			get { return _members; }
		}

		/// <summary>
		/// The two threshold members give the Java class and managed type of this binding, both
		/// read from _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// ThresholdType is the managed type registered in _members, RegisterClient.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java reference that already exists, as GetObject does in the setters; no Java
		/// constructor runs, and transfer decides whether the wrapper takes over the reference.
		/// </summary>
		internal RegisterClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
