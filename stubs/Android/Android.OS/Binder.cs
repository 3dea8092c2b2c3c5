// Stands in for the Android host (Mono.Android): android.os.IBinder, Binder and Handler.
using Android.Runtime;
using Java.Interop;

namespace Android.OS;

[Register("android/os/IBinder", "", "Android.OS.IBinderInvoker")]
public interface IBinder : IJavaObject, IJavaPeerable { }

[Register("android/os/Binder", DoNotGenerateAcw = true)]
public class Binder : Java.Lang.Object, IBinder { }

// android.os.Handler: the thread a receiver runs on; here every callback runs on the caller's thread.
[Register("android/os/Handler", DoNotGenerateAcw = true)]
public class Handler : Java.Lang.Object { }
