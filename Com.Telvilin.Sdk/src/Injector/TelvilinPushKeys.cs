/*
 * Exposes a Java enum to managed code over JNI. Each static property reads one enum constant from
 * the Java class. Key, IsTelvilinKey, ValueOf and Values forward to the Java methods of matching
 * names. Every lookup goes through the shared _members table, keyed by strings made of a member
 * name and its JNI signature, so a mismatch with the Java class only shows up when that member is
 * first used. Nothing is cached on the managed side: each property read performs a fresh static
 * field read and returns the managed wrapper for the Java object it finds.
 */
using System;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/TelvilinPushKeys", DoNotGenerateAcw=true)]
	public sealed class TelvilinPushKeys : global::Java.Lang.Enum {
	
//		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']/field[@name='CONTENT']"
    	[Register ("CONTENT")]
    	public static global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys Content {
    		get {
    			// The id is the Java field name, a dot, and the field's JNI type descriptor; it
    			// must match the Java class exactly or the field lookup fails.
    			const string __id = "CONTENT.Lcom/telvilin/sdk/injector/TelvilinPushKeys;";
    		
    			var __v = _members.StaticFields.GetObjectValue (__id);
    			// TransferLocalRef hands the local reference from the field read over to
    			// GetObject, which releases it, so repeated reads do not pile up local references.
    			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys> (__v.Handle, JniHandleOwnership.TransferLocalRef);
    		}
    	}
	
//		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']/field[@name='CONTENT_ENCRYPTION']"
    	[Register ("CONTENT_ENCRYPTION")]
    	public static global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys ContentEncryption {
    		get {
    			// Same pattern as Content; only the field name in the id differs, and the
    			// descriptor must still name this enum type.
    			const string __id = "CONTENT_ENCRYPTION.Lcom/telvilin/sdk/injector/TelvilinPushKeys;";
    		
    			var __v = _members.StaticFields.GetObjectValue (__id);
    			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys> (__v.Handle, JniHandleOwnership.TransferLocalRef);
    		}
    	}
	
//		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']/field[@name='CONTENT_ENCRYPTION_DECRYPTED']"
    	[Register ("CONTENT_ENCRYPTION_DECRYPTED")]
    	public static global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys ContentEncryptionDecrypted {
    		get {
    			const string __id = "CONTENT_ENCRYPTION_DECRYPTED.Lcom/telvilin/sdk/injector/TelvilinPushKeys;";
    		
    			var __v = _members.StaticFields.GetObjectValue (__id);
    			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys> (__v.Handle, JniHandleOwnership.TransferLocalRef);
    		}
    	}
	
//		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']/field[@name='CONTENT_ENCRYPTION_ENCRYPTED']"
    	[Register ("CONTENT_ENCRYPTION_ENCRYPTED")]
    	public static global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys ContentEncryptionEncrypted {
    		get {
    			const string __id = "CONTENT_ENCRYPTION_ENCRYPTED.Lcom/telvilin/sdk/injector/TelvilinPushKeys;";
    		
    			var __v = _members.StaticFields.GetObjectValue (__id);
    			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys> (__v.Handle, JniHandleOwnership.TransferLocalRef);
    		}
    	}
	
//		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']/field[@name='CONTENT_TYPE']"
    	[Register ("CONTENT_TYPE")]
    	public static global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys ContentType {
    		get {
    			const string __id = "CONTENT_TYPE.Lcom/telvilin/sdk/injector/TelvilinPushKeys;";
    		
    			var __v = _members.StaticFields.GetObjectValue (__id);
    			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys> (__v.Handle, JniHandleOwnership.TransferLocalRef);
    		}
    	}
	
//		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']/field[@name='ISSUER']"
    	[Register ("ISSUER")]
    	public static global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys Issuer {
    		get {
    			const string __id = "ISSUER.Lcom/telvilin/sdk/injector/TelvilinPushKeys;";
    		
    			var __v = _members.StaticFields.GetObjectValue (__id);
    			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys> (__v.Handle, JniHandleOwnership.TransferLocalRef);
    		}
    	}
	
//		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']/field[@name='MESSAGE_TYPE']"
    	[Register ("MESSAGE_TYPE")]
    	public static global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys MessageType {
    		get {
    			const string __id = "MESSAGE_TYPE.Lcom/telvilin/sdk/injector/TelvilinPushKeys;";
    		
    			var __v = _members.StaticFields.GetObjectValue (__id);
    			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys> (__v.Handle, JniHandleOwnership.TransferLocalRef);
    		}
    	}
	
//		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']/field[@name='TELVILIN_ISSUER']"
    	[Register ("TELVILIN_ISSUER")]
    	public static global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys TelvilinIssuer {
    		get {
    			const string __id = "TELVILIN_ISSUER.Lcom/telvilin/sdk/injector/TelvilinPushKeys;";
    		
    			var __v = _members.StaticFields.GetObjectValue (__id);
    			// Like every constant property here, this performs a JNI field read on each
    			// access, so hot paths may want to keep the returned wrapper.
    			return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys> (__v.Handle, JniHandleOwnership.TransferLocalRef);
    		}
    	}
	
		/// <summary>
		/// JNI class handle of the Java enum, taken from _members; the new keyword hides the base
		/// class member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Binds the Java class name to this managed type and serves every field and method lookup
		/// in this class; it is created once, when the type is initialized.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/TelvilinPushKeys", typeof (TelvilinPushKeys));

		/// <summary>
		/// Reports this class's member table to the runtime and to base-class code that looks
		/// members up through this property.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// wrapper stands for, which it compares with the object's actual type when choosing
		/// between virtual and non-virtual Java calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps an already existing Java object; being internal on a sealed class, it leaves
		/// managed callers no way to make new constants, so they must use the properties, ValueOf
		/// or Values.
		/// </summary>
		internal TelvilinPushKeys (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
//		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']/method[@name='getKey' and count(parameter)=0]"
		public unsafe string Key {
			[Register ("getKey", "()Ljava/lang/String;", "")]
			get {
				// getKey is called on this object's handle, and the Java string's local reference
				// is converted to a .NET string and released in the same step.
				return JNIEnv.GetString (_members.InstanceMethods.InvokeAbstractObjectMethod ("getKey.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

//		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']/method[@name='isTelvilinKey' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("isTelvilinKey", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsTelvilinKey (string key)
		{
			// NewString creates a Java string whose local reference this method owns; the finally
			// block deletes it whether or not the Java call throws.
			IntPtr native_key = JNIEnv.NewString (key);
			try {
				// A single stack slot holds the string reference; stackalloc memory lasts until
				// the method returns, which covers the synchronous Java call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_key);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isTelvilinKey.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				JNIEnv.DeleteLocalRef (native_key);
			}
		}

//		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/telvilin/sdk/injector/TelvilinPushKeys;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys ValueOf (string name)
		{
			// Same ownership as in IsTelvilinKey: the name's local reference is freed in finally.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java enum valueOf semantics apply: the name must equal a constant's declared
				// Java name, for example CONTENT_TYPE rather than the managed ContentType, or the
				// Java side throws.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/telvilin/sdk/injector/TelvilinPushKeys;", __args);
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

//		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.injector']/class[@name='TelvilinPushKeys']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/telvilin/sdk/injector/TelvilinPushKeys;", "")]
		public static unsafe global::Com.Telvilin.Sdk.Injector.TelvilinPushKeys[] Values ()
		{
			// Java's values() returns a fresh array on each call; GetArray copies its elements
			// into a managed array of wrappers and takes over the array's local reference, so
			// changing the result does not affect the enum.
			return (Com.Telvilin.Sdk.Injector.TelvilinPushKeys[]) JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/telvilin/sdk/injector/TelvilinPushKeys;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (Com.Telvilin.Sdk.Injector.TelvilinPushKeys));
		}

	}
}
