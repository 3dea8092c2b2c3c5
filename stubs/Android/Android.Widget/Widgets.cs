// Stands in for the Android host (Mono.Android): the android.widget views the app uses. Nothing is
// drawn; each keeps its properties.
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget;

public enum Orientation { Horizontal = 0, Vertical = 1 }

[Register("android/widget/TextView", DoNotGenerateAcw = true)]
public class TextView : View
{
	public TextView(Context? context) : base(context) { }
	public TextView(Context? context, Android.Util.IAttributeSet? attrs) : base(context, attrs) { }
	public TextView(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
	public TextView(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
	protected TextView(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	readonly List<Android.Text.ITextWatcher> watchers = new();
	Java.Lang.ICharSequence? text;

	// The text; a change reaches the watchers and TextChanged handlers.
	public virtual string? Text { get => text?.ToString(); set => TextFormatted = value == null ? null : new Java.Lang.String(value); }
	public virtual Java.Lang.ICharSequence? TextFormatted
	{
		get => text;
		// Only OnTextChanged reaches the watchers, and nothing is sent when the text is unchanged;
		// Android's TextView also calls BeforeTextChanged and AfterTextChanged on every set, and
		// first runs the text through the input filters, which this stub keeps but never applies.
		set
		{
			var old = text?.ToString() ?? "";
			text = value;
			var now = value?.ToString() ?? "";
			if (old == now)
				return;
			foreach (var w in watchers.ToList())
				w.OnTextChanged(value, 0, old.Length, now.Length);
			TextChanged?.Invoke(this, new Android.Text.TextChangedEventArgs(value, 0, old.Length, now.Length));
		}
	}
	public virtual string? Hint { get; set; }
	public virtual Android.Graphics.Color CurrentTextColor { get; private set; }
	public virtual float TextSize { get; private set; }
	public virtual GravityFlags Gravity { get; set; }
	public virtual Android.Text.InputTypes InputType { get; set; }
	public virtual Android.Views.InputMethods.ImeAction ImeOptions { get; set; }
	public virtual Android.Graphics.Typeface? Typeface { get; private set; }
	public Android.Graphics.TypefaceStyle TypefaceStyle { get; private set; }
	public virtual Android.Text.Method.IMovementMethod? MovementMethod { get; set; }
	public Android.Text.TextPaint Paint { get; } = new();
	public Android.Graphics.PaintFlags PaintFlags { get => Paint.Flags; set => Paint.Flags = value; }
	public virtual Android.Text.Method.ITransformationMethod? TransformationMethod { get; set; }
	public virtual float LetterSpacing { get; set; }
	public int MaxWidth { get; private set; } = int.MaxValue;
	public int MaxHeight { get; private set; } = int.MaxValue;
	public int MaxLines { get; private set; } = int.MaxValue;
	public bool IsCursorVisible { get; private set; } = true;
	public ActionMode.ICallback? CustomSelectionActionModeCallback { get; set; }
	readonly Android.Graphics.Drawables.Drawable?[] compoundDrawables = new Android.Graphics.Drawables.Drawable?[4];
	Android.Text.IInputFilter[] filters = Array.Empty<Android.Text.IInputFilter>();

	public event EventHandler<Android.Text.TextChangedEventArgs>? TextChanged;
	public event EventHandler<EditorActionEventArgs>? EditorAction;

	public void SetText(string? value) => Text = value;
	public void SetText(char[] value, int start, int len) => Text = new string(value, start, len);
	public void SetTextColor(Android.Graphics.Color color) => CurrentTextColor = color;
	public virtual void SetTextSize(Android.Util.ComplexUnitType unit, float size) => TextSize = Android.Util.TypedValue.ApplyDimension(unit, size, Resources.DisplayMetrics);
	public virtual void SetTypeface(Android.Graphics.Typeface? tf, Android.Graphics.TypefaceStyle style) { Typeface = tf; TypefaceStyle = style; }
	public virtual void SetTypeface(Android.Graphics.Typeface? tf) => SetTypeface(tf, tf?.Style ?? Android.Graphics.TypefaceStyle.Normal);
	public virtual void SetMaxWidth(int maxPixels) => MaxWidth = maxPixels;
	public virtual void SetMaxHeight(int maxPixels) => MaxHeight = maxPixels;
	/// <summary>
	/// Only limits the line count here; Android's setSingleLine also turns on horizontal scrolling
	/// and a single-line input type.
	/// </summary>
	public void SetSingleLine() => MaxLines = 1;
	public virtual void SetCursorVisible(bool visible) => IsCursorVisible = visible;
	public virtual void SetFilters(Android.Text.IInputFilter[] filters) => this.filters = filters;
	// Left, top, right and bottom.
	public Android.Graphics.Drawables.Drawable?[] GetCompoundDrawables() => compoundDrawables;
	public void AddTextChangedListener(Android.Text.ITextWatcher watcher) => watchers.Add(watcher);
	public void RemoveTextChangedListener(Android.Text.ITextWatcher watcher) => watchers.Remove(watcher);

	// The action key of the soft keyboard, pressed in this field.
	public bool OnEditorAction(Android.Views.InputMethods.ImeAction actionId)
	{
		// Only raises EditorAction and reports Handled; Android's onEditorAction returns nothing
		// and, when no listener takes the action, itself moves focus for Next or closes the
		// keyboard for Done.
		var args = new EditorActionEventArgs(false, actionId, null);
		EditorAction?.Invoke(this, args);
		return args.Handled;
	}

	public class EditorActionEventArgs : EventArgs
	{
		public EditorActionEventArgs(bool handled, Android.Views.InputMethods.ImeAction actionId, KeyEvent? e) { Handled = handled; ActionId = actionId; Event = e; }

		public bool Handled { get; set; }
		public Android.Views.InputMethods.ImeAction ActionId { get; }
		public KeyEvent? Event { get; }
	}
}

[Register("android/widget/Button", DoNotGenerateAcw = true)]
public class Button : TextView
{
	public Button(Context? context) : base(context) { }
	public Button(Context? context, Android.Util.IAttributeSet? attrs) : base(context, attrs) { }
	protected Button(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
}

[Register("android/widget/EditText", DoNotGenerateAcw = true)]
public class EditText : TextView
{
	public EditText(Context? context) : base(context) { }
	public EditText(Context? context, Android.Util.IAttributeSet? attrs) : base(context, attrs) { }
	public EditText(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
	public EditText(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
	protected EditText(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public int SelectionStart { get; private set; }
	public bool ShowSoftInputOnFocus { get; set; } = true;
	/// <summary>
	/// Stores any index; Android's setSelection throws IndexOutOfBoundsException for an index
	/// outside the text.
	/// </summary>
	public void SetSelection(int index) => SelectionStart = index;
}

[Register("android/widget/ProgressBar", DoNotGenerateAcw = true)]
public class ProgressBar : View
{
	public ProgressBar(Context? context) : base(context) { }
	public ProgressBar(Context? context, Android.Util.IAttributeSet? attrs) : base(context, attrs) { }
	public ProgressBar(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
	public ProgressBar(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr, int defStyleRes) : base(context, attrs, defStyleAttr, defStyleRes) { }
	protected ProgressBar(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	public virtual int Max { get; set; } = 100;
	/// <summary>
	/// Setting Progress does not clamp here; Android's setProgress keeps the value within the bar's
	/// range.
	/// </summary>
	public virtual int Progress { get; set; }
	public virtual Android.Content.Res.ColorStateList? ProgressTintList { get; set; }
	// Nothing is drawn, so an animated change lands at once.
	public virtual void SetProgress(int progress, bool animate) => Progress = Math.Clamp(progress, 0, Max);
}

[Register("android/widget/RelativeLayout", DoNotGenerateAcw = true)]
public class RelativeLayout : ViewGroup
{
	public RelativeLayout(Context? context) : base(context) { }
	public RelativeLayout(Context? context, Android.Util.IAttributeSet? attrs) : base(context, attrs) { }
	public RelativeLayout(Context? context, Android.Util.IAttributeSet? attrs, int defStyleAttr) : base(context, attrs, defStyleAttr) { }
	protected RelativeLayout(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }

	[Register("android/widget/RelativeLayout$LayoutParams", DoNotGenerateAcw = true)]
	public new class LayoutParams : ViewGroup.MarginLayoutParams
	{
		readonly Dictionary<LayoutRules, int> rules = new();

		public LayoutParams(int width, int height) : base(width, height) { }

		public IReadOnlyDictionary<LayoutRules, int> Rules => rules;
		public void AddRule(LayoutRules verb) => rules[verb] = -1;
		public void AddRule(LayoutRules verb, int subject) => rules[verb] = subject;
		public void RemoveRule(LayoutRules verb) => rules.Remove(verb);
	}
}

public enum LayoutRules { LeftOf = 0, RightOf = 1, Above = 2, Below = 3, AlignBaseline = 4, AlignLeft = 5, AlignTop = 6, AlignRight = 7, AlignBottom = 8, AlignParentLeft = 9, AlignParentTop = 10, AlignParentRight = 11, AlignParentBottom = 12, CenterInParent = 13, CenterHorizontal = 14, CenterVertical = 15, StartOf = 16, EndOf = 17, AlignStart = 18, AlignEnd = 19, AlignParentStart = 20, AlignParentEnd = 21 }

[Register("android/widget/Space", DoNotGenerateAcw = true)]
public sealed class Space : View
{
	public Space(Context? context) : base(context) { }
	public Space(Context? context, Android.Util.IAttributeSet? attrs) : base(context, attrs) { }
}
