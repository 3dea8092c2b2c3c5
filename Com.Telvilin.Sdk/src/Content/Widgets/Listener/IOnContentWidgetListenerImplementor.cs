/*
 * Lets managed code act as a Java OnContentWidgetListener. The constructor creates a Java object
 * of a registered class bound to this peer and keeps the sender. Each of the five callbacks wraps
 * its arguments in the matching EventArgs type and raises the matching handler field. A callback
 * whose handler field is null does nothing, and __IsEmpty reports when all of them are null.
 */
using System;
using Android.Runtime;
using Com.Telvilin.Sdk.Content.Model;
using Com.Telvilin.Sdk.Error;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	[global::Android.Runtime.Register ("mono/com/telvilin/sdk/content/widgets/listener/OnContentWidgetListenerImplementor")]
	internal sealed partial class IOnContentWidgetListenerImplementor : global::Java.Lang.Object, IOnContentWidgetListener {
		/// <summary>
		/// Passed as the sender argument to every handler instead of the Java widget; it may be any
		/// object, including null.
		/// </summary>
		object sender;

		public IOnContentWidgetListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/telvilin/sdk/content/widgets/listener/OnContentWidgetListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			// The Java no-argument constructor runs only after the base constructor has taken over
			// the new object's local reference.
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

		public global::System.EventHandler<global::Com.Telvilin.Sdk.Content.Widgets.Listener.ClickActionReceiveEventArgs> OnClickActionReceiveHandler;
		public void OnClickActionReceive (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, global::Com.Telvilin.Sdk.Content.Model.BaseModel p1)
		{
			// Copying to a local first means a handler cleared on another thread between the check
			// and the call cannot cause a NullReferenceException.
			var __h = OnClickActionReceiveHandler;
			if (__h != null)
				__h (sender, new global::Com.Telvilin.Sdk.Content.Widgets.Listener.ClickActionReceiveEventArgs (p0, p1));
		}

		public global::System.EventHandler<global::Com.Telvilin.Sdk.Content.Widgets.Listener.LoadEventArgs> OnLoadHandler;
		public void OnLoad (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0)
		{
			var __h = OnLoadHandler;
			if (__h != null)
				__h (sender, new global::Com.Telvilin.Sdk.Content.Widgets.Listener.LoadEventArgs (p0));
		}

		public global::System.EventHandler<global::Com.Telvilin.Sdk.Content.Widgets.Listener.LoadingEventArgs> OnLoadingHandler;
		/// <summary>
		/// The boolean is passed through unchanged as LoadingEventArgs.P1.
		/// </summary>
		public void OnLoading (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, bool p1)
		{
			var __h = OnLoadingHandler;
			if (__h != null)
				__h (sender, new global::Com.Telvilin.Sdk.Content.Widgets.Listener.LoadingEventArgs (p0, p1));
		}

		public global::System.EventHandler<global::Com.Telvilin.Sdk.Content.Widgets.Listener.LoadingErrorEventArgs> OnLoadingErrorHandler;
		public void OnLoadingError (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, global::Com.Telvilin.Sdk.Error.ApiError p1)
		{
			var __h = OnLoadingErrorHandler;
			if (__h != null)
				__h (sender, new global::Com.Telvilin.Sdk.Content.Widgets.Listener.LoadingErrorEventArgs (p0, p1));
		}

		public global::System.EventHandler<global::Com.Telvilin.Sdk.Content.Widgets.Listener.SizeChangeEventArgs> OnSizeChangeHandler;
		public void OnSizeChange (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, global::Android.Views.ViewGroup.LayoutParams p1)
		{
			var __h = OnSizeChangeHandler;
			if (__h != null)
				__h (sender, new global::Com.Telvilin.Sdk.Content.Widgets.Listener.SizeChangeEventArgs (p0, p1));
		}

		internal static bool __IsEmpty (IOnContentWidgetListenerImplementor value)
		{
			// True only when all five handler fields are null; a single set handler makes it
			// false.
			return value.OnClickActionReceiveHandler == null && value.OnLoadHandler == null && value.OnLoadingHandler == null && value.OnLoadingErrorHandler == null && value.OnSizeChangeHandler == null;
		}
	}
}
