/*
 * Event-argument classes that carry the Java listener callbacks' arguments to managed EventHandler
 * subscribers. Each is filled once through its constructor and exposes its values read-only and
 * unchanged, with null passed through as null.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;


namespace Com.Telvilin.Sdk.Injector.Callback {
	/// <summary>
	/// Carries both arguments of onActionButtonClicked in Java parameter order: P0 is the
	/// NotificationInfo and P1 the string.
	/// </summary>
	public class ActionButtonClickedEventArgs : global::System.EventArgs {

		public ActionButtonClickedEventArgs (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0, string? p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0;
		public global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? P0 {
			get { return p0; }
		}

		string? p1;
		public string? P1 {
			get { return p1; }
		}
	}

	/// <summary>
	/// The clicked, dismissed and received variants each hold only the single NotificationInfo of
	/// their callback. They differ only in type, which gives subscribers a separate handler
	/// signature per event.
	/// </summary>
	public class NotificationClickedEventArgs : global::System.EventArgs {

		public NotificationClickedEventArgs (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0)
		{
			this.p0 = p0;
		}

		global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0;
		public global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? P0 {
			get { return p0; }
		}
	}

	public class NotificationDismissedEventArgs : global::System.EventArgs {

		public NotificationDismissedEventArgs (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0)
		{
			this.p0 = p0;
		}

		global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0;
		public global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? P0 {
			get { return p0; }
		}
	}

	public class NotificationReceivedEventArgs : global::System.EventArgs {

		public NotificationReceivedEventArgs (global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0)
		{
			this.p0 = p0;
		}

		global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? p0;
		public global::Com.Telvilin.Sdk.Injector.Callback.Model.NotificationInfo? P0 {
			get { return p0; }
		}
	}
}
