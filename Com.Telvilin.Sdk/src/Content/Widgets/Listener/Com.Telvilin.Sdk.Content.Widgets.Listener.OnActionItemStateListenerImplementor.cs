/*
 * Turns the listener interface into .NET events. The implementor is a Java-visible object. Its two
 * callbacks invoke the attached handler delegates with the stored sender and an event-args object
 * that carries the callback's arguments. __IsEmpty reports when neither handler is attached.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	public class ReceiveClickActionEventArgs : global::System.EventArgs {
		private global::Com.Telvilin.Sdk.Content.Model.BaseModel p0;
		private bool p1;
		private global::Android.Widget.ImageButton p2;

		public ReceiveClickActionEventArgs (global::Com.Telvilin.Sdk.Content.Model.BaseModel? p0, bool p1, global::Android.Widget.ImageButton? p2)
		{
			// p0 and p2 may be null despite the non-nullable properties, so P0 and P2 can return
			// null.
			this.p0 = p0!;
			this.p1 = p1;
			this.p2 = p2!;
		}

		public global::Com.Telvilin.Sdk.Content.Model.BaseModel P0 {
			get { return p0; }
		}

		public bool P1 {
			get { return p1; }
		}

		public global::Android.Widget.ImageButton P2 {
			get { return p2; }
		}
	}

	public class StateCheckEventArgs : global::System.EventArgs {
		private bool handled;
		private global::Com.Telvilin.Sdk.Content.Model.BaseModel p0;

		public bool Handled {
			get { return handled; }
			set { handled = value; }
		}

		/// <summary>
		/// handled is the initial value reported back to Java. OnStateCheck passes true.
		/// </summary>
		public StateCheckEventArgs (bool handled, global::Com.Telvilin.Sdk.Content.Model.BaseModel? p0)
		{
			this.handled = handled;
			this.p0 = p0!;
		}

		public global::Com.Telvilin.Sdk.Content.Model.BaseModel P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/telvilin/sdk/content/widgets/listener/OnActionItemStateListenerImplementor")]
	internal sealed class IOnActionItemStateListenerImplementor : global::Java.Lang.Object, IOnActionItemStateListener {

		object sender;

		/// <summary>
		/// The Java object is made in two steps. StartCreateInstance allocates it, and the base
		/// constructor takes over the returned local reference. FinishCreateInstance then runs the
		/// Java no-argument constructor once the managed peer is bound to the handle.
		/// </summary>
		public IOnActionItemStateListenerImplementor (object sender) : base (
			global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/telvilin/sdk/content/widgets/listener/OnActionItemStateListenerImplementor", "()V"),
			JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (((global::Java.Lang.Object) this).Handle, "()V");
			this.sender = sender;
		}

#pragma warning disable 0169

		public EventHandler<ReceiveClickActionEventArgs>? OnReceiveClickActionHandler;
		public void OnReceiveClickAction (global::Com.Telvilin.Sdk.Content.Model.BaseModel? p0, bool p1, global::Android.Widget.ImageButton? p2)
		{
			// Copying the delegate to a local means a handler removed between the null check and
			// the call cannot cause a null invocation.
			var __h = OnReceiveClickActionHandler;
			if (__h != null)
				__h (sender, new ReceiveClickActionEventArgs (p0, p1, p2));
		}

		public EventHandler<StateCheckEventArgs>? OnStateCheckHandler;
		public bool OnStateCheck (global::Com.Telvilin.Sdk.Content.Model.BaseModel? p0)
		{
			var __h = OnStateCheckHandler;
			// With no handler attached, the Java caller receives false.
			if (__h == null)
				return default (bool);
			// Handled starts as true, so the Java caller gets true unless a handler sets it to
			// false. For example, a handler that only reads P0 yields true. With several handlers
			// attached, they share one args object and the last assignment wins.
			var __e = new StateCheckEventArgs (true, p0);
			__h (sender, __e);
			return __e.Handled;
		}

		/// <summary>
		/// True when no handler of either kind is attached to value.
		/// </summary>
		internal static bool __IsEmpty (IOnActionItemStateListenerImplementor value)
		{
			return value.OnReceiveClickActionHandler == null && value.OnStateCheckHandler == null;
		}
#pragma warning restore 0169
	}
}
