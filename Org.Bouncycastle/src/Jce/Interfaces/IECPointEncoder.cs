using Android.Runtime;

namespace Org.Bouncycastle.Jce.Interfaces
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ECPointEncoder']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/interfaces/ECPointEncoder", "", "Org.Bouncycastle.Jce.Interfaces.IECPointEncoderInvoker")]
	public interface IECPointEncoder : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.interfaces']/interface[@name='ECPointEncoder']/method[@name='setPointFormat' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("setPointFormat", "(Ljava/lang/String;)V", "GetSetPointFormat_Ljava_lang_String_Handler:Org.Bouncycastle.Jce.Interfaces.IECPointEncoderInvoker, BouncyCastleProviderLibraryBindings")]
		void SetPointFormat (string p0);
	} // ECPointEncoder
} // Org.Bouncycastle.Jce.Interfaces
