// Stands in for the Android host (Mono.Android): android.content.ContextWrapper and
// android.view.ContextThemeWrapper, the bases of activities and the application.
using Android.Runtime;

namespace Android.Content;

[Register("android/content/ContextWrapper", DoNotGenerateAcw = true)]
public class ContextWrapper : Context
{
	public ContextWrapper(Context? baseContext) { BaseContext = baseContext; }
	protected ContextWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public Context? BaseContext { get; private set; }
}

[Register("android/view/ContextThemeWrapper", DoNotGenerateAcw = true)]
public class ContextThemeWrapper : ContextWrapper
{
	public ContextThemeWrapper() : base((Context?) null) { }
	protected ContextThemeWrapper(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}
