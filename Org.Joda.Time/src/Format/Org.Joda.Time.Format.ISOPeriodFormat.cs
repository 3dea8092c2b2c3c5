/*
 * Exposes the Joda-Time ISOPeriodFormat Java class to C#. Each static method calls the Java static
 * method of the same name through JNI and wraps the Java object it returns as a managed
 * PeriodFormatter. Every call goes through the one shared _members table, which resolves the Java
 * class and finds methods by a name-plus-signature key. The constructors either wrap an existing
 * Java reference or create a new Java instance and bind this wrapper to it.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Joda.Time.Format
{
	// Metadata.xml XPath class reference: path="/api/package[@name='org.joda.time.format']/class[@name='ISOPeriodFormat']"
	[global::Android.Runtime.Register ("org/joda/time/format/ISOPeriodFormat", DoNotGenerateAcw=true)]
	public class ISOPeriodFormat : global::Java.Lang.Object {
		/// <summary>
		/// JNI lookup table shared by all members here. It ties the Java class name to this managed
		/// type and finds methods by keys such as
		/// "standard.()Lorg/joda/time/format/PeriodFormatter;". The part after the dot is the JNI
		/// signature: "()" means no parameters, and "L...;" means an object of that class is
		/// returned.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/joda/time/format/ISOPeriodFormat", typeof (ISOPeriodFormat));

		/// <summary>
		/// Raw JNI class handle, declared with new to hide the inherited member so callers get this
		/// class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this binding stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer says whether this wrapper takes over
		/// the given reference.
		/// </summary>
		protected ISOPeriodFormat (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='org.joda.time.format']/class[@name='ISOPeriodFormat']/constructor[@name='ISOPeriodFormat' and count(parameter)=0]"
[Register (".ctor", "()V", "")]
		protected unsafe ISOPeriodFormat ()
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so no second
			// one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniObjectReference o;

					o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null
					);
				// The handle is set before FinishCreateInstance, so this wrapper is tied to the
				// Java object when construction completes; TransferLocalRef makes the wrapper own
				// the local reference.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='ISOPeriodFormat']/method[@name='alternate' and count(parameter)=0]"
[Register ("alternate", "()Lorg/joda/time/format/PeriodFormatter;", "")]
		public static unsafe global::Org.Joda.Time.Format.PeriodFormatter Alternate ()
		{
			try {
				// A null argument pointer means no arguments. TransferLocalRef makes the returned
				// wrapper own, and later release, the local reference that JNI returned.
				global::Org.Joda.Time.Format.PeriodFormatter __result = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (_members.StaticMethods.InvokeObjectMethod ("alternate.()Lorg/joda/time/format/PeriodFormatter;", null).Handle, JniHandleOwnership.TransferLocalRef);

				return __result;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='ISOPeriodFormat']/method[@name='alternateExtended' and count(parameter)=0]"
[Register ("alternateExtended", "()Lorg/joda/time/format/PeriodFormatter;", "")]
		public static unsafe global::Org.Joda.Time.Format.PeriodFormatter AlternateExtended ()
		{
			try {
				// Same call pattern as Alternate; only the Java method named in the key differs.
				global::Org.Joda.Time.Format.PeriodFormatter __result = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (_members.StaticMethods.InvokeObjectMethod ("alternateExtended.()Lorg/joda/time/format/PeriodFormatter;", null).Handle, JniHandleOwnership.TransferLocalRef);

				return __result;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='ISOPeriodFormat']/method[@name='alternateExtendedWithWeeks' and count(parameter)=0]"
[Register ("alternateExtendedWithWeeks", "()Lorg/joda/time/format/PeriodFormatter;", "")]
		public static unsafe global::Org.Joda.Time.Format.PeriodFormatter AlternateExtendedWithWeeks ()
		{
			try {
				global::Org.Joda.Time.Format.PeriodFormatter __result = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (_members.StaticMethods.InvokeObjectMethod ("alternateExtendedWithWeeks.()Lorg/joda/time/format/PeriodFormatter;", null).Handle, JniHandleOwnership.TransferLocalRef);

				return __result;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='ISOPeriodFormat']/method[@name='alternateWithWeeks' and count(parameter)=0]"
[Register ("alternateWithWeeks", "()Lorg/joda/time/format/PeriodFormatter;", "")]
		public static unsafe global::Org.Joda.Time.Format.PeriodFormatter AlternateWithWeeks ()
		{
			try {
				global::Org.Joda.Time.Format.PeriodFormatter __result = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (_members.StaticMethods.InvokeObjectMethod ("alternateWithWeeks.()Lorg/joda/time/format/PeriodFormatter;", null).Handle, JniHandleOwnership.TransferLocalRef);

				return __result;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='org.joda.time.format']/class[@name='ISOPeriodFormat']/method[@name='standard' and count(parameter)=0]"
[Register ("standard", "()Lorg/joda/time/format/PeriodFormatter;", "")]
		public static unsafe global::Org.Joda.Time.Format.PeriodFormatter Standard ()
		{
			try {
				// Same pattern again, keyed to the Java standard method.
				global::Org.Joda.Time.Format.PeriodFormatter __result = global::Java.Lang.Object.GetObject<global::Org.Joda.Time.Format.PeriodFormatter> (_members.StaticMethods.InvokeObjectMethod ("standard.()Lorg/joda/time/format/PeriodFormatter;", null).Handle, JniHandleOwnership.TransferLocalRef);

				return __result;
			} finally {
			}
		}
	}
}
