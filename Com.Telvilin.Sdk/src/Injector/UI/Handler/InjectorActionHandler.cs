/*
 * Wraps an abstract Java class whose listener is reached through static Java getter and setter
 * methods. Managed code can set OnInjectorListener directly or subscribe to the DeepLink and
 * OpenUrl events. The two events share one implementor object, tracked weakly per instance, which
 * becomes the listener when a handler is added and is cleared once it reports itself empty.
 * Because the getter and setter are static, setting the listener by any path replaces whatever was
 * set before. InjectorActionHandlerInvoker is the concrete type used to wrap Java instances of
 * this abstract class.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Telvilin.Sdk.Injector.UI.Handler
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.handler']/class[@name='InjectorActionHandler']"
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/ui/handler/InjectorActionHandler", DoNotGenerateAcw=true)]
	public abstract class InjectorActionHandler : global::Java.Lang.Object {
	

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
		
		/// <summary>
		/// Member table for the Java class; InjectorActionHandlerInvoker keeps its own table for
		/// the same Java class, keyed to its own type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/ui/handler/InjectorActionHandler", typeof (InjectorActionHandler));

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

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object without creating one; it is protected so that subclasses
		/// and the invoker can chain to it.
		/// </summary>
		protected InjectorActionHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.handler']/class[@name='InjectorActionHandler']/constructor[@name='InjectorActionHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe InjectorActionHandler () : base (((IntPtr) 0), JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, for example when the runtime
			// builds a managed peer for an object Java created, so no second Java instance is
			// made.
			if (Handle != IntPtr.Zero)
				return;

			// GetType() is passed so that a managed subclass gets an instance of its own Java
			// class rather than of this abstract one.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle is set before FinishCreateInstance runs the Java constructor, so any call
			// the constructor makes back into managed code can find this object.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.handler']/class[@name='InjectorActionHandler']/field[@name='onInjectorListener']"
		public static unsafe global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListener OnInjectorListener {
			[Register ("getOnInjectorListener", "()Lcom/telvilin/sdk/injector/callback/OnInjectorListener;", "")]
			get {
				// Returns null when the Java getter returns null, since GetObject maps a zero
				// handle to null.
				return global::Java.Lang.Object.GetObject<global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListener> (_members.StaticMethods.InvokeObjectMethod ("getOnInjectorListener.()Lcom/telvilin/sdk/injector/callback/OnInjectorListener;", null).Handle, JniHandleOwnership.TransferLocalRef);
			}
			
			[Register ("setOnInjectorListener", "(Lcom/telvilin/sdk/injector/callback/OnInjectorListener;)V", "")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent as a zero handle, which the Java setter receives as
					// null.
					__args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.StaticMethods.InvokeVoidMethod ("setOnInjectorListener.(Lcom/telvilin/sdk/injector/callback/OnInjectorListener;)V", __args);
				} finally {
					// KeepAlive keeps value reachable until the Java call returns, so its handle
					// stays valid for the whole call.
					global::System.GC.KeepAlive (value);
				}
			}
		}
		
		/// <summary>
		/// Weak reference to the implementor shared by DeepLink and OpenUrl; it does not keep the
		/// implementor alive from managed code, and a collected implementor is replaced by a new
		/// one on the next add.
		/// </summary>
		private WeakReference? weak_implementor___SetOnInjectorListener;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.handler']/class[@name='InjectorActionHandler']/field[@name='onInjectorListener']"
		public event EventHandler<global::Com.Telvilin.Sdk.Injector.Callback.DeepLinkEventArgs> DeepLink {
			add {
				// AddEventHandler reuses the live implementor if there is one and only attaches
				// the handler; otherwise it creates one with
				// __CreateIOnInjectorListenerImplementor, remembers it weakly, and installs it
				// through the setter lambda.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListener, global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListenerImplementor> (
						ref weak_implementor___SetOnInjectorListener,
						__CreateIOnInjectorListenerImplementor,
						__v => OnInjectorListener = __v,
						__h => __h.OnDeepLinkHandler += value);
			}
			remove {
				// RemoveEventHandler detaches the handler and, once __IsEmpty reports the
				// implementor empty, sets the listener to null and forgets the implementor.
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListener, global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListenerImplementor>(
						ref weak_implementor___SetOnInjectorListener,
						global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListenerImplementor.__IsEmpty,
						__v => OnInjectorListener = null,
						__h => __h.OnDeepLinkHandler -= value);
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.telvilin.sdk.injector.ui.handler']/class[@name='InjectorActionHandler']/field[@name='onInjectorListener']"
		public event EventHandler<global::Com.Telvilin.Sdk.Injector.Callback.OpenUrlEventArgs> OpenUrl {
			add {
				// Uses the same weak reference as DeepLink, so adding an OpenUrl handler while a
				// DeepLink implementor is alive attaches to it instead of installing a second
				// listener.
				global::Java.Interop.EventHelper.AddEventHandler<global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListener, global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListenerImplementor> (
						ref weak_implementor___SetOnInjectorListener,
						__CreateIOnInjectorListenerImplementor,
						__v => OnInjectorListener = __v,
						__h => __h.OnOpenUrlHandler += value);
			}
			remove {
				global::Java.Interop.EventHelper.RemoveEventHandler<global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListener, global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListenerImplementor>(
						ref weak_implementor___SetOnInjectorListener,
						global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListenerImplementor.__IsEmpty,
						__v => OnInjectorListener = null,
						__h => __h.OnOpenUrlHandler -= value);
			}
		}
		
		global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListenerImplementor
			__CreateIOnInjectorListenerImplementor ()
		{
			// Factory passed to AddEventHandler; each implementor is built around this instance.
			return new global::Com.Telvilin.Sdk.Injector.Callback.IOnInjectorListenerImplementor (this);
		}
	}
	
	/// <summary>
	/// Concrete subclass the runtime can instantiate when a Java object of the abstract type has to
	/// be wrapped, since InjectorActionHandler itself cannot be constructed.
	/// </summary>
	[global::Android.Runtime.Register ("com/telvilin/sdk/injector/ui/handler/InjectorActionHandler", DoNotGenerateAcw=true)]
	internal class InjectorActionHandlerInvoker : InjectorActionHandler {
		public InjectorActionHandlerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}
		
		/// <summary>
		/// Keyed to the invoker type, so ThresholdType below reports the invoker rather than the
		/// abstract class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/telvilin/sdk/injector/ui/handler/InjectorActionHandler", typeof (InjectorActionHandlerInvoker));

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

	}
}
