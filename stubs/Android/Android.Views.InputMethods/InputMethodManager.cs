// Stands in for the Android host (Mono.Android): android.view.inputmethod.InputMethodManager.
// There is no soft keyboard; it keeps which view asked for it.
using Android.Runtime;

namespace Android.Views.InputMethods;

[Register("android/view/inputmethod/InputMethodManager", DoNotGenerateAcw = true)]
public sealed class InputMethodManager : Java.Lang.Object
{
	public View? ShownFor { get; private set; }

	public bool ShowSoftInput(View? view, ShowFlags flags) { ShownFor = view; return view != null; }
	public bool HideSoftInputFromWindow(Android.OS.IBinder? windowToken, HideSoftInputFlags flags) { var shown = ShownFor != null; ShownFor = null; return shown; }
	public bool HideSoftInputFromWindow(Android.OS.IBinder? windowToken, int flags) => HideSoftInputFromWindow(windowToken, (HideSoftInputFlags) flags);
}

[Flags]
public enum ShowFlags { Implicit = 1, Forced = 2 }

[Flags]
public enum HideSoftInputFlags { None = 0, ImplicitOnly = 1, NotAlways = 2 }

public enum ImeAction { Unspecified = 0, None = 1, Go = 2, Search = 3, Send = 4, Next = 5, Done = 6 }
