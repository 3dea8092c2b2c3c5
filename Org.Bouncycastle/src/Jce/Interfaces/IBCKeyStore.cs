using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='BCKeyStore']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/BCKeyStore", "", "Org.Bouncycastle.Jce.Interfaces.IBCKeyStoreInvoker")]
	public interface IBCKeyStore : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='BCKeyStore']/method[@name='setRandom' and count(parameter)=1 and parameter[1][@type='java.security.SecureRandom']]"
		[global::Android.Runtime.Register ("setRandom", "(Ljava/security/SecureRandom;)V", "GetSetRandom_Ljava_security_SecureRandom_Handler:Org.Bouncycastle.Jce.Interfaces.IBCKeyStoreInvoker, BouncyCastleProviderLibraryBindings")]
		void SetRandom (global::Java.Security.SecureRandom p0);
	} // BCKeyStore
} // Org.Bouncycastle.Jce.Interfaces
