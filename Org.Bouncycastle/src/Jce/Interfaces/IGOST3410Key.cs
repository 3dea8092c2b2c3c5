/*
 * Gives access to the GOST 3410 parameter set of a key. The GOST 3410 private and public key
 * interfaces extend it, and the parameters come back as the IGOST3410Params interface rather than
 * as a concrete spec class.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='GOST3410Key']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/GOST3410Key", "", "Org.Bouncycastle.Jce.Interfaces.IGOST3410KeyInvoker")]
	public interface IGOST3410Key : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='GOST3410Key']/method[@name='getParameters' and count(parameter)=0]"
		global::Org.Bouncycastle.Jce.Interfaces.IGOST3410Params Parameters {
			// The descriptor returns org/bouncycastle/jce/interfaces/GOST3410Params, which is an
			// interface, so the managed result is typed as IGOST3410Params.
			[global::Android.Runtime.Register ("getParameters", "()Lorg/bouncycastle/jce/interfaces/GOST3410Params;", "GetGetParametersHandler:Org.Bouncycastle.Jce.Interfaces.IGOST3410KeyInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
	} // GOST3410Key
} // Org.Bouncycastle.Jce.Interfaces
