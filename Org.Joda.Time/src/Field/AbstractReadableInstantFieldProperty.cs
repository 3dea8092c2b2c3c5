/*
 * Managed peer for the Java class org/joda/time/field/AbstractReadableInstantFieldProperty, with
 * two virtual properties that return defaults, so results come only from overrides.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time.Field {

	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.field']/class[@name='AbstractReadableInstantFieldProperty']"
	[global::Android.Runtime.Register ("org/joda/time/field/AbstractReadableInstantFieldProperty", DoNotGenerateAcw=true)]
	public partial class AbstractReadableInstantFieldProperty : global::Java.Lang.Object {
		/// <summary>
		/// One static member table shared by every instance, keyed by the Java class path.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/field/AbstractReadableInstantFieldProperty", typeof (AbstractReadableInstantFieldProperty));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer sets its ownership.
		/// </summary>
		protected AbstractReadableInstantFieldProperty (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Millis is protected and always 0, and Field below always returns null, so neither reads
		/// a Java-side instant or field.
		/// </summary>
		protected virtual long Millis { get { return default!; } }
		public virtual global::Org.Joda.Time.DateTimeField Field { get { return default!; } }
	}
}
