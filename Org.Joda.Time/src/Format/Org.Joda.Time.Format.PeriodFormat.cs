/*
 * Binds the Joda-Time PeriodFormat Java class. The Default property and both WordBased overloads
 * call static Java methods through the shared _members table and wrap the returned formatter as a
 * managed PeriodFormatter. The overload that takes a Locale passes its Java handle as the single
 * JNI argument and keeps the managed Locale reachable until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time.Format
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormat']"
	[global::Android.Runtime.Register ("org/joda/time/format/PeriodFormat", DoNotGenerateAcw=true)]
	public class PeriodFormat : global::Java.Lang.Object {
		/// <summary>
		/// Shared JNI lookup for this class, used by every member below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/format/PeriodFormat", typeof (PeriodFormat));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected PeriodFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormat']/constructor[@name='PeriodFormat' and count(parameter)=0]"
[Register (".ctor", "()V", "")]
		protected unsafe PeriodFormat ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;

					o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null
					);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormat']/method[@name='getDefault' and count(parameter)=0]"
		public static unsafe global::Org.Joda.Time.Format.PeriodFormatter Default {
			// Register on the getter maps the C# Default property to the Java method getDefault.
			[Register ("getDefault", "()Lorg/joda/time/format/PeriodFormatter;", "")]
			get {
				try {
					global::Org.Joda.Time.Format.PeriodFormatter __result = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (_members.StaticMethods.InvokeObjectMethod ("getDefault.()Lorg/joda/time/format/PeriodFormatter;", null).Handle, JniHandleOwnership.TransferLocalRef);

					return __result;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormat']/method[@name='wordBased' and count(parameter)=0]"
[Register ("wordBased", "()Lorg/joda/time/format/PeriodFormatter;", "")]
		public static unsafe global::Org.Joda.Time.Format.PeriodFormatter WordBased ()
		{
			try {
				// The no-argument overload; its key differs from the Locale overload only in the
				// signature.
				global::Org.Joda.Time.Format.PeriodFormatter __result = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (_members.StaticMethods.InvokeObjectMethod ("wordBased.()Lorg/joda/time/format/PeriodFormatter;", null).Handle, JniHandleOwnership.TransferLocalRef);

				return __result;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='PeriodFormat']/method[@name='wordBased' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
[Register ("wordBased", "(Ljava/util/Locale;)Lorg/joda/time/format/PeriodFormatter;", "")]
		public static unsafe global::Org.Joda.Time.Format.PeriodFormatter WordBased (global::Java.Util.Locale p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Locale becomes a zero handle, which Java receives as null. For example,
				// WordBased(null) passes IntPtr.Zero as the one argument.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The key's signature (Ljava/util/Locale;) selects the one-parameter Java
				// overload.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("wordBased.(Ljava/util/Locale;)Lorg/joda/time/format/PeriodFormatter;", __args);

				global::Org.Joda.Time.Format.PeriodFormatter __result = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (__rm.Handle, JniHandleOwnership.TransferLocalRef);

				return __result;
			} finally {
				// Keeps p0 reachable until the Java call finishes, so its wrapper cannot be
				// collected and its handle freed while Java still uses it.
				GC.KeepAlive (p0);
			}
		}
	}
}
