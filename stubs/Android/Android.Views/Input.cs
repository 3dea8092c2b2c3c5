// Stands in for the Android host (Mono.Android): touch and key events.
using Android.Runtime;

namespace Android.Views;

[Register("android/view/MotionEvent", DoNotGenerateAcw = true)]
public sealed class MotionEvent : Java.Lang.Object
{
	/// <summary>
	/// RawX and RawY equal X and Y here. Android reports raw values in screen coordinates.
	/// </summary>
	public MotionEvent(MotionEventActions action, float x, float y) { Action = action; RawX = X = x; RawY = Y = y; }

	public MotionEventActions Action { get; }
	public MotionEventActions ActionMasked => Action;
	public float X { get; }
	public float Y { get; }
	public float RawX { get; }
	public float RawY { get; }
	public float GetX() => X;
	public float GetY() => Y;
	/// <summary>
	/// downTime, eventTime and metaState are ignored here.
	/// </summary>
	public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, MetaKeyStates metaState) => new(action, x, y);
}

public enum MotionEventActions { Down = 0, Up = 1, Move = 2, Cancel = 3, Outside = 4 }

[Flags]
public enum MetaKeyStates { None = 0 }

[Register("android/view/KeyEvent", DoNotGenerateAcw = true)]
public class KeyEvent : Java.Lang.Object
{
	public KeyEvent(KeyEventActions action, Keycode code) { Action = action; KeyCode = code; }

	public KeyEventActions Action { get; }
	public Keycode KeyCode { get; }
}

public enum KeyEventActions { Down = 0, Up = 1, Multiple = 2 }

public enum Keycode { Unknown = 0, Back = 4, Num0 = 7, Num1, Num2, Num3, Num4, Num5, Num6, Num7, Num8, Num9, Del = 67, Enter = 66 }
