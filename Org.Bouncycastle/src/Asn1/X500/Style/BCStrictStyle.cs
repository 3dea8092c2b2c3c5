/*
 * Exposes a Java X.500 name-style class to managed code through JNI. The static member table
 * resolves the Java class and backs the threshold properties. The constructors either wrap an
 * existing Java reference or create a new Java object, and Instance reads a static Java field.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Org.Bouncycastle.Asn1.X500.Style {
	[global::Android.Runtime.Register ("org/bouncycastle/asn1/x500/style/BCStrictStyle", DoNotGenerateAcw=true)]
	public class BCStrictStyle : global::Org.Bouncycastle.Asn1.X500.Style.BCStyle {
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

		protected BCStrictStyle (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/asn1/x500/style/BCStrictStyle", typeof (global::Org.Bouncycastle.Asn1.X500.Style.BCStrictStyle));

		[Register (".ctor", "()V", "")]
		public BCStrictStyle () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, the Java object exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// Ownership of the new local reference passes to this wrapper.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[Register ("INSTANCE")]
		public static unsafe global::Org.Bouncycastle.Asn1.X500.Style.IX500NameStyle Instance {
			get {
				const string __id = "INSTANCE.Lorg/bouncycastle/asn1/x500/X500NameStyle;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Each get reads the Java field again and wraps the returned reference, taking
				// ownership of it.
				return global::Java.Lang.Object.GetObject<global::Org.Bouncycastle.Asn1.X500.Style.IX500NameStyle> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
