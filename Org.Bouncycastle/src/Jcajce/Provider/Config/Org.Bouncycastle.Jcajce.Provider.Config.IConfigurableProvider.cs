using System;
using Android.Runtime;

namespace Org.Bouncycastle.Jcajce.Provider.Config
{
	/// <summary>
	/// <para>The configurable provider interface</para>
	/// </summary>
	/// <java-name>
	/// org/bouncycastle/jcajce/provider/config/ConfigurableProvider
	/// </java-name>
	[global::Android.Runtime.Register ("org/bouncycastle/jcajce/provider/config/ConfigurableProvider", "", "Org.Bouncycastle.Jcajce.Provider.Config.IConfigurableProviderInvoker")]
	public interface IConfigurableProvider : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{

		/// <java-name>
		/// addAlgorithm
		/// </java-name>
		[global::Android.Runtime.Register ("addAlgorithm", "(Ljava/lang/String;Ljava/lang/String;)V", "GetAddAlgorithm_Ljava_lang_String_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Provider.Config.IConfigurableProviderInvoker, BouncyCastleProviderLibraryBindings")]
		void AddAlgorithm (string p0, string p1);

		/// <java-name>
		/// addAlgorithm
		/// </java-name>
		[global::Android.Runtime.Register ("addAlgorithm", "(Ljava/lang/String;Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;Ljava/lang/String;)V", "GetAddAlgorithm_Ljava_lang_String_Lorg_bouncycastle_asn1_ASN1ObjectIdentifier_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Provider.Config.IConfigurableProviderInvoker, BouncyCastleProviderLibraryBindings")]
		void AddAlgorithm (string p0, global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier p1, string p2);

		/// <java-name>
		/// addKeyInfoConverter
		/// </java-name>
		[global::Android.Runtime.Register ("addKeyInfoConverter", "(Lorg/bouncycastle/asn1/ASN1ObjectIdentifier;Lorg/bouncycastle/jcajce/provider/util/AsymmetricKeyInfoConverter;)V", "GetAddKeyInfoConverter_Lorg_bouncycastle_asn1_ASN1ObjectIdentifier_Lorg_bouncycastle_jcajce_provider_util_AsymmetricKeyInfoConverter_Handler:Org.Bouncycastle.Jcajce.Provider.Config.IConfigurableProviderInvoker, BouncyCastleProviderLibraryBindings")]
		void AddKeyInfoConverter (global::Org.Bouncycastle.Asn1.ASN1ObjectIdentifier p0, global::Org.Bouncycastle.Jcajce.Provider.Util.IAsymmetricKeyInfoConverter p1);

		/// <java-name>
		/// hasAlgorithm
		/// </java-name>
		[global::Android.Runtime.Register ("hasAlgorithm", "(Ljava/lang/String;Ljava/lang/String;)Z", "GetHasAlgorithm_Ljava_lang_String_Ljava_lang_String_Handler:Org.Bouncycastle.Jcajce.Provider.Config.IConfigurableProviderInvoker, BouncyCastleProviderLibraryBindings")]
		bool HasAlgorithm (string p0, string p1);

		/// <java-name>
		/// setParameter
		/// </java-name>
		[global::Android.Runtime.Register ("setParameter", "(Ljava/lang/String;Ljava/lang/Object;)V", "GetSetParameter_Ljava_lang_String_Ljava_lang_Object_Handler:Org.Bouncycastle.Jcajce.Provider.Config.IConfigurableProviderInvoker, BouncyCastleProviderLibraryBindings")]
		void SetParameter (string p0, global::Java.Lang.Object p1);

	}
}
