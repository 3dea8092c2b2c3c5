/*
 * Carries an OnSizeChange callback to managed handlers: P0 is the widget and P1 the
 * ViewGroup.LayoutParams that came with it, both stored as given, so handlers see the objects the
 * listener received.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Android.Views;
using Com.Telvilin.Sdk.Content.Widgets;
using Java.Interop;

namespace Com.Telvilin.Sdk.Content.Widgets.Listener {
	public partial class SizeChangeEventArgs : global::System.EventArgs {

		public SizeChangeEventArgs (global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0, global::Android.Views.ViewGroup.LayoutParams p1)
		{
			this.p0 = p0;
			this.p1 = p1;
		}

		global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget p0;
		public global::Com.Telvilin.Sdk.Content.Widgets.ContentWidget P0 {
			get { return p0; }
		}

		global::Android.Views.ViewGroup.LayoutParams p1;
		public global::Android.Views.ViewGroup.LayoutParams P1 {
			get { return p1; }
		}
	}
}
