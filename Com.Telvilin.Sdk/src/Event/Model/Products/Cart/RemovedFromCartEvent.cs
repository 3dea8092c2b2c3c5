/*
 * Wraps a Java event for removing a product from a cart, made from a label, SKU, final unit price
 * and quantity, with an optional TrackerParams. After construction it is adjusted through setters
 * for categories, category, discounted and regular price, name, offline flag, producer and URL.
 * Constructors and setters convert arguments to JNI values and call the Java member through the
 * shared table by name-and-descriptor string. Java strings and lists they created are released in
 * finally blocks, and UnitPrice and TrackerParams wrappers are passed by handle and kept alive
 * until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Event.Model.Products.Cart {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.event.model.products.cart']/class[@name='RemovedFromCartEvent']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/event/model/products/cart/RemovedFromCartEvent", DoNotGenerateAcw=true)]
	public sealed partial class RemovedFromCartEvent : global::Com.Telvilin.Sdk.Event.Model.Event {
		/// <summary>
		/// Shared by all instances; both constructors and every setter resolve their Java member
		/// through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/event/model/products/cart/RemovedFromCartEvent", typeof (RemovedFromCartEvent));

		/// <summary>
		/// Hides the base event's member of the same name, so lookups through this type use the
		/// cart-removal Java class.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Reports this class rather than the base event as the point where Java member lookup
		/// begins.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java event; transfer decides whether the given reference is adopted or
		/// duplicated.
		/// </summary>
		internal RemovedFromCartEvent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.event.model.products.cart']/class[@name='RemovedFromCartEvent']/constructor[@name='RemovedFromCartEvent' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.telvilin.sdk.event.model.model.UnitPrice'] and parameter[4][@type='int']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/telvilin/sdk/event/model/model/UnitPrice;I)V", "")]
		public unsafe RemovedFromCartEvent (string label, string sku, global::Com.Telvilin.Sdk.Event.Model.Model.UnitPrice finalPrice, int quantity) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// An attached Java instance means the object is already built, so the rest of the body
			// must not run.
			if (Handle != IntPtr.Zero)
				return;

			// The label string is made first and freed last; the outer finally covers it even if
			// creating the SKU string throws.
			var native_label = JNIEnv.NewString (label);
			try {
				var native_sku = JNIEnv.NewString (sku);

				// The inner try ensures the SKU reference is deleted before the label's, and is
				// still deleted if construction fails.
				try {
					// The descriptor order String, String, UnitPrice, int fixes the slots: label
					// 0, sku 1, finalPrice 2, quantity 3.
					var __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_label);
					__args [1] = new JniArgumentValue (native_sku);
					__args [2] = new JniArgumentValue (finalPrice is null ? IntPtr.Zero : ((global::Java.Lang.Object) finalPrice).Handle);
					__args [3] = new JniArgumentValue (quantity);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/telvilin/sdk/event/model/model/UnitPrice;I)V", this.GetType (), __args);
					// The wrapper adopts the local reference from the start call before the finish
					// call runs the Java constructor with the same arguments.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/telvilin/sdk/event/model/model/UnitPrice;I)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_sku);
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
				// finalPrice went over only as a raw handle, so it is kept reachable until the
				// Java constructor has finished with it.
				GC.KeepAlive (finalPrice);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.event.model.products.cart']/class[@name='RemovedFromCartEvent']/constructor[@name='RemovedFromCartEvent' and count(parameter)=5 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.telvilin.sdk.event.model.model.UnitPrice'] and parameter[4][@type='int'] and parameter[5][@type='com.telvilin.sdk.event.TrackerParams']]"
		[Register (".ctor", "(Ljava/lang/String;Ljava/lang/String;Lcom/telvilin/sdk/event/model/model/UnitPrice;ILcom/telvilin/sdk/event/TrackerParams;)V", "")]
		public unsafe RemovedFromCartEvent (string label, string sku, global::Com.Telvilin.Sdk.Event.Model.Model.UnitPrice finalPrice, int quantity, TrackerParams @params) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var native_label = JNIEnv.NewString (label);
			try {
				var native_sku = JNIEnv.NewString (sku);

				try {
					// Five slots hold the four values of the shorter constructor, with the
					// TrackerParams handle last as the descriptor requires.
					var __args = stackalloc JniArgumentValue [5];
					__args [0] = new JniArgumentValue (native_label);
					__args [1] = new JniArgumentValue (native_sku);
					__args [2] = new JniArgumentValue (finalPrice is null ? IntPtr.Zero : ((global::Java.Lang.Object) finalPrice).Handle);
					__args [3] = new JniArgumentValue (quantity);
					// A null @params is sent as a null Java reference instead of failing here.
					__args [4] = new JniArgumentValue (@params is null ? IntPtr.Zero : ((global::Java.Lang.Object) @params).Handle);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/telvilin/sdk/event/model/model/UnitPrice;ILcom/telvilin/sdk/event/TrackerParams;)V", this.GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Lcom/telvilin/sdk/event/model/model/UnitPrice;ILcom/telvilin/sdk/event/TrackerParams;)V", this, __args);
				} finally {
					JNIEnv.DeleteLocalRef (native_sku);
				}
			} finally {
				JNIEnv.DeleteLocalRef (native_label);
				GC.KeepAlive (finalPrice);
				// Both wrappers passed by handle stay alive until the call ends; the two strings
				// were already deleted above.
				GC.KeepAlive (@params);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.products.cart']/class[@name='RemovedFromCartEvent']/method[@name='setCategories' and count(parameter)=1 and parameter[1][@type='java.util.List']]"
		[Register ("setCategories", "(Ljava/util/List;)V", "")]
		public unsafe void SetCategories (global::System.Collections.IList p0)
		{
			// Builds a java.util.List from an untyped list; this overload and the IList<string>
			// one below reach the same Java setCategories method.
			IntPtr native_p0 = global::Android.Runtime.JavaList.ToLocalJniHandle (p0);
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setCategories.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				// The managed list stays reachable until the Java call has returned.
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.products.cart']/class[@name='RemovedFromCartEvent']/method[@name='setCategory' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setCategory", "(Ljava/lang/String;)V", "")]
		public unsafe void SetCategory (string p0)
		{
			// p0 becomes a temporary Java string, and its local reference is deleted after the
			// call whether or not the call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setCategory.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.products.cart']/class[@name='RemovedFromCartEvent']/method[@name='setDiscountedPrice' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.event.model.model.UnitPrice']]"
		[Register ("setDiscountedPrice", "(Lcom/telvilin/sdk/event/model/model/UnitPrice;)V", "")]
		public unsafe void SetDiscountedPrice (global::Com.Telvilin.Sdk.Event.Model.Model.UnitPrice p0)
		{
			// A UnitPrice gets no new local reference, so finally only keeps p0 alive.
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setDiscountedPrice.(Lcom/telvilin/sdk/event/model/model/UnitPrice;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.products.cart']/class[@name='RemovedFromCartEvent']/method[@name='setName' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setName", "(Ljava/lang/String;)V", "")]
		public unsafe void SetName (string p0)
		{
			// Each string setter builds and deletes its own Java string, so repeated calls leave
			// no local references behind.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setName.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.products.cart']/class[@name='RemovedFromCartEvent']/method[@name='setOffline' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setOffline", "(Z)V", "")]
		public unsafe void SetOffline (bool p0)
		{
			// A bool fits in the argument slot as a Java boolean (Z), so there is nothing to
			// release.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("setOffline.(Z)V", this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.products.cart']/class[@name='RemovedFromCartEvent']/method[@name='setProducer' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setProducer", "(Ljava/lang/String;)V", "")]
		public unsafe void SetProducer (string p0)
		{
			// Same string pattern as SetName: create the Java string, pass it, then delete it.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setProducer.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.products.cart']/class[@name='RemovedFromCartEvent']/method[@name='setRegularPrice' and count(parameter)=1 and parameter[1][@type='com.telvilin.sdk.event.model.model.UnitPrice']]"
		[Register ("setRegularPrice", "(Lcom/telvilin/sdk/event/model/model/UnitPrice;)V", "")]
		public unsafe void SetRegularPrice (global::Com.Telvilin.Sdk.Event.Model.Model.UnitPrice p0)
		{
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Null becomes a null Java reference; otherwise the wrapper's own handle is
				// passed.
				__args [0] = new JniArgumentValue (p0 is null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setRegularPrice.(Lcom/telvilin/sdk/event/model/model/UnitPrice;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.products.cart']/class[@name='RemovedFromCartEvent']/method[@name='setUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("setUrl", "(Ljava/lang/String;)V", "")]
		public unsafe void SetUrl (string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// setUrl.(Ljava/lang/String;)V names the Java method and its one String parameter;
				// the text is passed without any check here.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setUrl.(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.telvilin.sdk.event.model.products.cart']/class[@name='RemovedFromCartEvent']/method[@name='setCategories' and count(parameter)=1 and parameter[1][@type='java.util.List&lt;java.lang.String&gt;']]"
		[Register ("setCategories", "(Ljava/util/List;)V", "")]
		public unsafe void SetCategories (global::System.Collections.Generic.IList<string> categories)
		{
			// The typed list is converted by JavaList<string> rather than the untyped JavaList
			// used by the first SetCategories, but both reach the same Java method.
			IntPtr native_categories = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (categories);
			try	{
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_categories);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setCategories.(Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_categories);
				// Keeps categories reachable until the Java call has returned.
				GC.KeepAlive (categories);
			}
		}

	}
}
