// Stands in for the Android host (Java.Interop): a JNI object reference.
namespace Java.Interop;

public enum JniObjectReferenceType { Invalid = 0, Local = 1, Global = 2, WeakGlobal = 3 }

[Flags]
public enum JniObjectReferenceOptions { None = 0, Copy = 1, CopyAndDispose = 3, CopyAndDoNotRegister = 5 }

public struct JniObjectReference
{
	public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
	{
		Handle = handle;
		Type = type;
	}

	public IntPtr Handle { get; }
	public JniObjectReferenceType Type { get; }
	public bool IsValid => Handle != IntPtr.Zero;
}
