/*
 * Binds the Java class org/joda/time/base/BaseDateTime to a managed peer type, so .NET code can
 * wrap and hold Java instances of it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time.Base {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.base']/class[@name='BaseDateTime']"
	[global::Android.Runtime.Register ("org/joda/time/base/BaseDateTime", DoNotGenerateAcw=true)]
	public partial class BaseDateTime : global::Java.Lang.Object {
		/// <summary>
		/// Static, so every instance shares this member table for the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/base/BaseDateTime", typeof (BaseDateTime));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Java class handle used by the base together with ThresholdType.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference, with transfer setting its ownership.
		/// </summary>
		protected BaseDateTime (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
