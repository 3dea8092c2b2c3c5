using System;
using Android.Runtime;
using Java.Interop;

namespace Org.Bouncycastle.Jcajce.Provider.Util {
	// This class will be generated if not defined in source.
	[global::Android.Runtime.Register ("org/bouncycastle/jcajce/provider/util/AsymmetricAlgorithmProvider", DoNotGenerateAcw=true)]
	internal class AsymmetricAlgorithmProviderInvoker : AsymmetricAlgorithmProvider {

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		public AsymmetricAlgorithmProviderInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {}

		/// <summary>
		/// Member table keyed by the Java class name; Configure looks up its Java method here by
		/// name and signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("org/bouncycastle/jcajce/provider/util/AsymmetricAlgorithmProvider", typeof (AsymmetricAlgorithmProviderInvoker));

		[global::Android.Runtime.Register ("configure", "(Lorg/bouncycastle/jcajce/provider/config/ConfigurableProvider;)V", "GetConfigure_Lorg_bouncycastle_jcajce_provider_config_ConfigurableProvider_Handler")]
		public override unsafe void Configure (global::Org.Bouncycastle.Jcajce.Provider.Config.IConfigurableProvider? p0)
		{
			var __args = stackalloc global::Java.Interop.JniArgumentValue [1];
			// A null provider is passed as a null JNI reference; a non-null one must be a
			// Java.Lang.Object, or the cast throws.
			__args [0] = new global::Java.Interop.JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			_members.InstanceMethods.InvokeAbstractVoidMethod ("configure.(Lorg/bouncycastle/jcajce/provider/config/ConfigurableProvider;)V", this, __args);
			// Keeps p0 reachable until the Java call returns, so its handle stays valid while Java
			// uses it.
			GC.KeepAlive (p0);
		}

	}
}
