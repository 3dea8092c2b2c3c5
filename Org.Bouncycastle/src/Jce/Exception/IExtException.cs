/*
 * Exposes the underlying cause of a Java exception type to .NET as a read-only property. Any
 * implementer is a Java peer (IJavaObject, IJavaPeerable) and is disposable, so its Java handle is
 * released through Dispose.
 */
using Android.Runtime;

namespace Org.Bouncycastle.Jce.Exception
{
	// Metadata.xml XPath interface reference: path="/api/package[@name='org.bouncycastle.jce.exception']/interface[@name='ExtException']"
	[global::Android.Runtime.Register ("org/bouncycastle/jce/exception/ExtException", "", "Org.Bouncycastle.Jce.Exception.IExtExceptionInvoker")]
	public interface IExtException : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable {
		// Metadata.xml XPath method reference: path="/api/package[@name='org.bouncycastle.jce.exception']/interface[@name='ExtException']/method[@name='getCause' and count(parameter)=0]"
		global::Java.Lang.Throwable Cause {
			// Binds this getter to Java getCause, which takes no arguments and returns
			// java.lang.Throwable. The connector string names the invoker handler that routes the
			// call when Java reaches a managed implementation.
			[global::Android.Runtime.Register ("getCause", "()Ljava/lang/Throwable;", "GetGetCauseHandler:Org.Bouncycastle.Jce.Exception.IExtExceptionInvoker, BouncyCastleProviderLibraryBindings")]
			get;
		}
	} // ExtException
} // Org.Bouncycastle.Jce.Exception
