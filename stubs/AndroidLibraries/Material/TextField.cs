// Stands in for Google Material (Xamarin.Google.Android.Material): the text field's edit text,
// an EditText that keeps its text like any other.
using Android.Content;
using Android.Runtime;
using Android.Util;
using Android.Widget;

namespace Google.Android.Material.TextField;

[Register("com/google/android/material/textfield/TextInputEditText", DoNotGenerateAcw = true)]
public class TextInputEditText : EditText
{
	public TextInputEditText(Context context) : base(context) { }
	public TextInputEditText(Context context, IAttributeSet? attrs) : base(context, attrs) { }
	public TextInputEditText(Context context, IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
	protected TextInputEditText(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
}
