// Stands in for the Android host (Mono.Android): java.io.Serializable.
using Android.Runtime;
using Java.Interop;

namespace Java.IO;

[Register("java/io/Serializable", "", "Java.IO.ISerializableInvoker")]
public interface ISerializable : IJavaObject, IJavaPeerable { }
