using Android.Runtime;

namespace Org.Bouncycastle.Pqc.Crypto
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.pqc.crypto']/interface[@name='ExchangePairGenerator']"
	[global::Android.Runtime.Register ("org/bouncycastle/pqc/crypto/ExchangePairGenerator", "", "Org.Bouncycastle.Pqc.Crypto.IExchangePairGeneratorInvoker")]
	public interface IExchangePairGenerator : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.pqc.crypto']/interface[@name='ExchangePairGenerator']/method[@name='GenerateExchange' and count(parameter)=1 and parameter[1][@type='org.bouncycastle.crypto.params.AsymmetricKeyParameter']]"
		[global::Android.Runtime.Register ("GenerateExchange", "(Lorg/bouncycastle/crypto/params/AsymmetricKeyParameter;)Lorg/bouncycastle/pqc/crypto/ExchangePair;", "GetGenerateExchange_Lorg_bouncycastle_crypto_params_AsymmetricKeyParameter_Handler:Org.Bouncycastle.Pqc.Crypto.IExchangePairGeneratorInvoker, BouncyCastleProviderLibraryBindings")]
		global::Org.Bouncycastle.Pqc.Crypto.ExchangePair GenerateExchange (global::Org.Bouncycastle.Crypto.Params.AsymmetricKeyParameter p0);
	} // ExchangePairGenerator
} // Org.Bouncycastle.Pqc.Crypto
