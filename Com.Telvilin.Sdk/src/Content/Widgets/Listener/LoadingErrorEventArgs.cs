/*
 * Carries a loading-error callback's two arguments to managed handlers: P0 is the widget and P1
 * the ApiError, each stored as given with no null check.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Com.Telvilin.Sdk.Content.Widgets;
using Com.Telvilin.Sdk.Error;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	public partial class LoadingErrorEventArgs : global::System.EventArgs {

		public LoadingErrorEventArgs (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, global::Com.Telvilin.Sdk.Error.ApiError p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0;
		public global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget P0 {
			get { return p0; }
		}

		global::Com.Telvilin.Sdk.Error.ApiError p1;
		public global::Com.Telvilin.Sdk.Error.ApiError P1 {
			get { return p1; }
		}
	}
}
