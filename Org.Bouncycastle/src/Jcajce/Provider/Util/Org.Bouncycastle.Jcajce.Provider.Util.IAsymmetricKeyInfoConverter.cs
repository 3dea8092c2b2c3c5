using System;
using Android.Runtime;

namespace Org.Bouncycastle.Jcajce.Provider.Util
{
	/// <summary>
	/// <para>Base class for an asymmetric key converter that provides the provider specific extensions to KeyFactorySpi.</para>
	/// </summary>
	/// <java-name>
	/// org/bouncycastle/jcajce/provider/util/AsymmetricKeyInfoConverter
	/// </java-name>
	[global::Android.Runtime.Register ("org/bouncycastle/jcajce/provider/util/AsymmetricKeyInfoConverter", "", "Org.Bouncycastle.Jcajce.Provider.Util.IAsymmetricKeyInfoConverterInvoker")]
	public interface IAsymmetricKeyInfoConverter : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// generatePrivate
		/// </java-name>
		[global::Android.Runtime.Register ("generatePrivate", "(Lorg/bouncycastle/asn1/pkcs/PrivateKeyInfo;)Ljava/security/PrivateKey;", "GetGeneratePrivate_Lorg_bouncycastle_asn1_pkcs_PrivateKeyInfo_Handler:Org.Bouncycastle.Jcajce.Provider.Util.IAsymmetricKeyInfoConverterInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Security.IPrivateKey GeneratePrivate (global::Org.Bouncycastle.Asn1.Pkcs.PrivateKeyInfo p0);

		/// <java-name>
		/// generatePublic
		/// </java-name>
		[global::Android.Runtime.Register ("generatePublic", "(Lorg/bouncycastle/asn1/x509/SubjectPublicKeyInfo;)Ljava/security/PublicKey;", "GetGeneratePublic_Lorg_bouncycastle_asn1_x509_SubjectPublicKeyInfo_Handler:Org.Bouncycastle.Jcajce.Provider.Util.IAsymmetricKeyInfoConverterInvoker, BouncyCastleProviderLibraryBindings")]
		global::Java.Security.IPublicKey GeneratePublic (global::Org.Bouncycastle.Asn1.X509.SubjectPublicKeyInfo p0);
	}
}
