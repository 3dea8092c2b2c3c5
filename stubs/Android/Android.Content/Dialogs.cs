// Stands in for the Android host (Mono.Android): the dialog interface and its event arguments.
using Android.Runtime;
using Android.Views;
using Java.Interop;

namespace Android.Content;

[Register("android/content/DialogInterface", "", "Android.Content.IDialogInterfaceInvoker")]
public interface IDialogInterface : IJavaObject, IJavaPeerable
{
	void Cancel();
	void Dismiss();
}

public enum DialogButtonType { Positive = -1, Negative = -2, Neutral = -3 }

public class DialogClickEventArgs : EventArgs
{
	// A button (DialogButtonType as int) or the index of a list item.
	public DialogClickEventArgs(int which) { Which = which; }

	public int Which { get; }
}

public class DialogKeyEventArgs : EventArgs
{
	public DialogKeyEventArgs(bool handled, Keycode keyCode, KeyEvent e) { Handled = handled; KeyCode = keyCode; Event = e; }

	public bool Handled { get; set; }
	public Keycode KeyCode { get; }
	public KeyEvent Event { get; }
}
