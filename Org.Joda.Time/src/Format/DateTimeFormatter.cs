/*
 * Binds the Java class org/joda/time/format/DateTimeFormatter to a managed peer, so .NET code can
 * wrap and pass along its Java instances.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time.Format {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.format']/class[@name='DateTimeFormatter']"
	[global::Android.Runtime.Register ("org/joda/time/format/DateTimeFormatter", DoNotGenerateAcw=true)]
	public partial class DateTimeFormatter : global::Java.Lang.Object {
		/// <summary>
		/// Static, so every instance shares this table for the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/format/DateTimeFormatter", typeof (DateTimeFormatter));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle, used by the base together with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, with transfer saying who owns it.
		/// </summary>
		protected DateTimeFormatter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
