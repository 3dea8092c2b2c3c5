/*
 * Wraps the Java class org/bouncycastle/crypto/engines/DESedeEngine as a .NET peer that derives
 * from the DESEngine binding. One static member table supplies the JNI class handle and managed
 * type that the overrides report.
 */
using System;
using Android.Runtime;
using Java.Interop;
namespace Org.Bouncycastle.Crypto.Engines {
	[global::Android.Runtime.Register ("org/bouncycastle/crypto/engines/DESedeEngine", DoNotGenerateAcw=true)]
	public class DESedeEngine : global::Org.Bouncycastle.Crypto.Engines.DESEngine {
		internal new static IntPtr class_ref {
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
		/// <summary>
		/// Wraps an existing Java object; transfer says whether this peer takes ownership of the
		/// reference.
		/// </summary>
		protected DESedeEngine (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe DESedeEngine () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle already set by the base call means a Java object exists, so no second one
			// is created.
			if (Handle != IntPtr.Zero)
				return;
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// The handle must be set before FinishCreateInstance so the Java constructor call
			// binds to this peer.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}
		/// <summary>
		/// Looked up by JNI class name; every override above reads this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/crypto/engines/DESedeEngine", typeof (DESedeEngine));
	}
}
