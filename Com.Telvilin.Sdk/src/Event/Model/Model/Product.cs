/*
 * Wraps a serializable Java product record that starts empty and is filled in through setters for
 * name, SKU, image, URL, categories, quantity, tax, discount percentage and four unit prices. Each
 * setter turns its argument into a JNI value and calls the Java method of the same name through
 * the shared member table, using a name-and-descriptor string. Where it made a Java string or
 * list, it deletes that local reference in finally, and for UnitPrice arguments it keeps the
 * wrapper alive. No setter reads a value back or checks its argument on this side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Event.Model.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/event/model/model/Product", DoNotGenerateAcw=true)]
	public sealed partial class Product : global::Java.Lang.Object, global::Java.IO.ISerializable {
		/// <summary>
		/// Static and shared by all Product wrappers; the constructor and every setter resolve
		/// their Java member through it by the strings they pass.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/event/model/model/Product", typeof (Product));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this class's Java class handle and managed type,
		/// so the runtime starts member lookups at Product rather than at java.lang.Object.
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
		/// Used when a Java Product already exists and only needs a managed wrapper; no Java
		/// constructor runs.
		/// </summary>
		internal Product (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/constructor[@name='Product' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe Product () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already attached, the empty constructor must not create a second
			// one.
			if (Handle != IntPtr.Zero)
				return;

			// ()V is the no-argument constructor, so null stands for an empty argument array.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/method[@name='setCategories' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("setCategories", "(Ljava/util/List;)V", "")]
		public unsafe void SetCategories (global::System.Collections.Generic.IList<string> categories)
		{
			// Builds a java.util.List local reference from the managed list; finally deletes it
			// once the Java call has returned or thrown.
			IntPtr native_categories = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (categories);
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_categories);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setCategories.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_categories);
				// Keeps the managed list reachable until the Java call is over.
				GC.KeepAlive (categories);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/method[@name='setDiscountPercent' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setDiscountPercent", "(F)V", "")]
		public unsafe void SetDiscountPercent (float discountPercent)
		{
			// A primitive travels by value inside the argument slot, so unlike the object setters
			// this one has nothing to release afterwards.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (discountPercent);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setDiscountPercent.(F)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/method[@name='setDiscountPrice' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.event.model.model.UnitPrice']]"
		[Register ("setDiscountPrice", "(Lcom/telvilin/sdk/event/model/model/UnitPrice;)V", "")]
		public unsafe void SetDiscountPrice (global::Com.Telvilin.Sdk.Event.Model.Model.UnitPrice discountPrice)
		{
			// A UnitPrice gets no new local reference, because the wrapper's existing handle is
			// passed; finally only keeps the wrapper alive and deletes nothing.
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null is sent as a null Java reference; otherwise the cast to Java.Lang.Object
				// reads the wrapper's Handle.
				__args [0] = new JniArgumentValue (discountPrice is null ? IntPtr.Zero : ((global::Java.Lang.Object) discountPrice).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setDiscountPrice.(Lcom/telvilin/sdk/event/model/model/UnitPrice;)V", this, __args);
			} finally {
				GC.KeepAlive (discountPrice);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/method[@name='setFinalPrice' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.event.model.model.UnitPrice']]"
		[Register ("setFinalPrice", "(Lcom/telvilin/sdk/event/model/model/UnitPrice;)V", "")]
		public unsafe void SetFinalPrice (global::Com.Telvilin.Sdk.Event.Model.Model.UnitPrice finalPrice)
		{
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same pattern as SetDiscountPrice; the four UnitPrice setters differ only in the
				// Java method they name.
				__args [0] = new JniArgumentValue (finalPrice is null ? IntPtr.Zero : ((global::Java.Lang.Object) finalPrice).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setFinalPrice.(Lcom/telvilin/sdk/event/model/model/UnitPrice;)V", this, __args);
			} finally {
				GC.KeepAlive (finalPrice);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/method[@name='setImage' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setImage", "(Ljava/lang/String;)V", "")]
		public unsafe void SetImage (string image)
		{
			// NewString creates a Java string local reference that lives only for this call, and
			// finally deletes it whether or not the call throws.
			IntPtr native_image = JNIEnv.NewString (image);
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_image);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setImage.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_image);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setName", "(Ljava/lang/String;)V", "")]
		public unsafe void SetName (string name)
		{
			// Each string setter creates and deletes its own Java string, so calling several
			// setters in a row leaves no local references behind.
			IntPtr native_name = JNIEnv.NewString (name);
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/method[@name='setNetPrice' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.event.model.model.UnitPrice']]"
		[Register ("setNetPrice", "(Lcom/telvilin/sdk/event/model/model/UnitPrice;)V", "")]
		public unsafe void SetNetPrice (global::Com.Telvilin.Sdk.Event.Model.Model.UnitPrice netPrice)
		{
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (netPrice is null ? IntPtr.Zero : ((global::Java.Lang.Object) netPrice).Handle);
				// InvokeAbstractVoidMethod dispatches on the Java object itself, so the method
				// named by the descriptor on the actual Java class is the one that runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setNetPrice.(Lcom/telvilin/sdk/event/model/model/UnitPrice;)V", this, __args);
			} finally {
				GC.KeepAlive (netPrice);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/method[@name='setQuantity' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setQuantity", "(I)V", "")]
		public unsafe void SetQuantity (int quantity)
		{
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (quantity);
			// setQuantity.(I)V joins the Java method name to its JNI signature, one int returning
			// void; if the descriptor does not match the Java method, the lookup fails when the
			// call is made.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setQuantity.(I)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/method[@name='setRegularPrice' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.event.model.model.UnitPrice']]"
		[Register ("setRegularPrice", "(Lcom/telvilin/sdk/event/model/model/UnitPrice;)V", "")]
		public unsafe void SetRegularPrice (global::Com.Telvilin.Sdk.Event.Model.Model.UnitPrice regularPrice)
		{
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (regularPrice is null ? IntPtr.Zero : ((global::Java.Lang.Object) regularPrice).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setRegularPrice.(Lcom/telvilin/sdk/event/model/model/UnitPrice;)V", this, __args);
			} finally {
				GC.KeepAlive (regularPrice);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/method[@name='setSku' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setSku", "(Ljava/lang/String;)V", "")]
		public unsafe void SetSku (string sku)
		{
			IntPtr native_sku = JNIEnv.NewString (sku);
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_sku);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setSku.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_sku);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/method[@name='setTax' and count(parameter)=1 and parameter[1][@type='float']]"
		[Register ("setTax", "(F)V", "")]
		public unsafe void SetTax (float tax)
		{
			// (F)V takes one float, and the value is passed unchecked, so 0, negative values and
			// NaN all reach Java exactly as given.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (tax);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setTax.(F)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.model']/class[@name='Product']/method[@name='setUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUrl", "(Ljava/lang/String;)V", "")]
		public unsafe void SetUrl (string url)
		{
			IntPtr native_url = JNIEnv.NewString (url);
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_url);
				// The URL is sent as a plain Java string, with no format check on this side.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setUrl.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_url);
			}
		}

	}
}
