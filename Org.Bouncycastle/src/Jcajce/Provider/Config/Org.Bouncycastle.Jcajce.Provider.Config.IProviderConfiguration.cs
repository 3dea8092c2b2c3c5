/*
 * Binds the Java provider configuration as a .NET interface, so C# callers can read provider-wide
 * elliptic-curve and Diffie-Hellman settings. Each Register attribute ties a member to the Java
 * method name and JNI signature, and names the handler in the matching Invoker class that forwards
 * the call.
 */
using System;
using Android.Runtime;

namespace Org.Bouncycastle.Jcajce.Provider.Config
{
	/// <java-name>
	/// org/bouncycastle/jcajce/provider/config/ProviderConfiguration
	/// </java-name>
	[global::Android.Runtime.Register ("org/bouncycastle/jcajce/provider/config/ProviderConfiguration", "", "Org.Bouncycastle.Jcajce.Provider.Config.IProviderConfigurationInvoker")]
	public interface IProviderConfiguration : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// getAcceptableNamedCurves
		/// </java-name>
		global::System.Collections.ICollection AcceptableNamedCurves {
			// The Java getter returns a java.util.Set, but it appears here as a non-generic
			// ICollection, so callers must cast the elements themselves.
			[global::Android.Runtime.Register ("getAcceptableNamedCurves", "()Ljava/util/Set;", "GetGetAcceptableNamedCurvesHandler:Org.Bouncycastle.Jcajce.Provider.Config.IProviderConfigurationInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		/// <java-name>
		/// getAdditionalECParameters
		/// </java-name>
		global::System.Collections.IDictionary AdditionalECParameters {
			// The Java getter returns a java.util.Map, which appears as an untyped IDictionary.
			[global::Android.Runtime.Register ("getAdditionalECParameters", "()Ljava/util/Map;", "GetGetAdditionalECParametersHandler:Org.Bouncycastle.Jcajce.Provider.Config.IProviderConfigurationInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		/// <java-name>
		/// getEcImplicitlyCa
		/// </java-name>
		global::Org.Bouncycastle.Jce.Spec.ECParameterSpec EcImplicitlyCa {
			// This getter returns Bouncy Castle's own ECParameterSpec type from
			// org.bouncycastle.jce.spec, not the java.security.spec one.
			[global::Android.Runtime.Register ("getEcImplicitlyCa", "()Lorg/bouncycastle/jce/spec/ECParameterSpec;", "GetGetEcImplicitlyCaHandler:Org.Bouncycastle.Jcajce.Provider.Config.IProviderConfigurationInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}

		/// <java-name>
		/// getDHDefaultParameters
		/// </java-name>
		[global::Android.Runtime.Register ("getDHDefaultParameters", "(I)Ljavax/crypto/spec/DHParameterSpec;", "GetGetDHDefaultParameters_IHandler:Org.Bouncycastle.Jcajce.Provider.Config.IProviderConfigurationInvoker, BouncyCastleProviderLibraryBindings")]
		global::Javax.Crypto.Spec.DHParameterSpec GetDHDefaultParameters (int p0);
	}
}
