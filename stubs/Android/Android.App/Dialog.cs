// Stands in for the Android host (Mono.Android): android.app.Dialog and DatePickerDialog. A
// dialog keeps its settings and buttons; showing, cancelling and keys reach its handlers. The dialogs
// showing are listed for the host (Showing), which prints them and lets the finger tap them.
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.App;

[Register("android/app/Dialog", DoNotGenerateAcw = true)]
public class Dialog : Java.Lang.Object, IDialogInterface
{
	readonly Dictionary<DialogButtonType, (string? Text, EventHandler<DialogClickEventArgs>? Handler)> buttons = new();

	public Dialog(Context context) { Context = context; }
	public Dialog(Context context, int themeResId) : this(context) { ThemeResId = themeResId; }

	// The dialogs on screen, the last shown on top.
	public static IReadOnlyList<Dialog> Showing { get { lock (showing) return showing.ToList(); } }
	static readonly List<Dialog> showing = new();
	// The app's process ends: its dialogs go with it, and no handler hears of it.
	public static void ForgetShowing() { lock (showing) showing.Clear(); }

	public Context Context { get; }
	public int ThemeResId { get; }
	public bool IsShowing { get; private set; }
	public bool Cancelable { get; private set; } = true;
	public bool CanceledOnTouchOutside { get; private set; } = true;
	public string? Title { get; private set; }
	public View? ContentView { get; private set; }
	public Window Window { get; } = new();
	public View? CurrentFocus => ContentView?.FindFocus();

	public event EventHandler? CancelEvent;
	public event EventHandler? DismissEvent;
	public event EventHandler<DialogKeyEventArgs>? KeyPress;

	public void SetCancelable(bool flag) => Cancelable = flag;
	public void SetCanceledOnTouchOutside(bool cancel) => CanceledOnTouchOutside = cancel;
	public virtual void SetTitle(string? title) => Title = title;
	public void SetContentView(View? view) => ContentView = view;
	public T? FindViewById<T>(int id) where T : View => ContentView?.FindViewById<T>(id);
	public View? FindViewById(int id) => ContentView?.FindViewById(id);
	public void SetButton(DialogButtonType whichButton, string? text, EventHandler<DialogClickEventArgs>? handler) => buttons[whichButton] = (text, handler);
	public void SetButton(int whichButton, Java.Lang.ICharSequence? text, EventHandler<DialogClickEventArgs>? handler) => SetButton((DialogButtonType) whichButton, text?.ToString(), handler);
	public string? GetButtonText(DialogButtonType whichButton) => buttons.TryGetValue(whichButton, out var b) ? b.Text : null;
	public IEnumerable<(DialogButtonType Which, string? Text)> Buttons => buttons.Select(b => (b.Key, b.Value.Text));

	public virtual void Show()
	{
		IsShowing = true;
		lock (showing) { showing.Remove(this); showing.Add(this); }
	}

	public virtual void Dismiss()
	{
		if (!IsShowing)
			return;
		IsShowing = false;
		lock (showing) showing.Remove(this);
		DismissEvent?.Invoke(this, EventArgs.Empty);
	}

	public virtual void Cancel()
	{
		CancelEvent?.Invoke(this, EventArgs.Empty);
		Dismiss();
	}

	// A press of one of the dialog's buttons, as a finger would make it.
	public void Click(DialogButtonType whichButton)
	{
		if (buttons.TryGetValue(whichButton, out var b))
			b.Handler?.Invoke(this, new DialogClickEventArgs((int) whichButton));
		Dismiss();
	}

	// A key typed while the dialog shows; Back cancels a cancelable dialog nobody handled it for.
	public bool DispatchKey(Keycode keyCode, KeyEvent e)
	{
		var args = new DialogKeyEventArgs(false, keyCode, e);
		KeyPress?.Invoke(this, args);
		if (!args.Handled && keyCode == Keycode.Back && e.Action == KeyEventActions.Up && Cancelable)
			Cancel();
		return args.Handled;
	}
}

[Register("android/app/DatePickerDialog", DoNotGenerateAcw = true)]
public class DatePickerDialog : Dialog
{
	readonly EventHandler<DateSetEventArgs>? callBack;

	public DatePickerDialog(Context context, int themeResId, EventHandler<DateSetEventArgs>? callBack, int year, int monthOfYear, int dayOfMonth) : base(context, themeResId)
	{
		this.callBack = callBack;
		DatePicker = new Android.Widget.DatePicker(context);
		DatePicker.UpdateDate(year, monthOfYear, dayOfMonth);
		SetButton(DialogButtonType.Positive, "OK", (_, _) => callBack?.Invoke(this, new DateSetEventArgs(DatePicker.Year, DatePicker.Month, DatePicker.DayOfMonth)));
	}

	public Android.Widget.DatePicker DatePicker { get; }

	public class DateSetEventArgs : EventArgs
	{
		public DateSetEventArgs(int year, int monthOfYear, int dayOfMonth) { Year = year; MonthOfYear = monthOfYear; DayOfMonth = dayOfMonth; }

		public int Year { get; }
		public int MonthOfYear { get; }
		public int DayOfMonth { get; }
		public DateTime Date => new(Year, MonthOfYear + 1, DayOfMonth);
	}
}
