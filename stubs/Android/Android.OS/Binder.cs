// Stands in for the Android host (Mono.Android): android.os.IBinder and Binder.
using Android.Runtime;
using Java.Interop;

namespace Android.OS;

[Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
public interface IBinder : IJavaObject, IJavaPeerable { }

[Register("android/os/Binder", DoNotGenerateAcw = true)]
public class Binder : Java.Lang.Object, IBinder { }
