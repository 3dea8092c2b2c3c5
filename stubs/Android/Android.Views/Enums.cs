// Stands in for the Android host (Mono.Android): android.view constants.
namespace Android.Views;

public enum ViewStates { Visible = 0, Invisible = 4, Gone = 8 }

[Flags]
public enum SoftInput { StateUnspecified = 0, StateUnchanged = 1, StateHidden = 2, StateAlwaysHidden = 3, StateVisible = 4, StateAlwaysVisible = 5, AdjustUnspecified = 0, AdjustResize = 0x10, AdjustPan = 0x20, AdjustNothing = 0x30 }

[Flags]
public enum GravityFlags { NoGravity = 0, Left = 3, Right = 5, Top = 48, Bottom = 80, CenterVertical = 16, CenterHorizontal = 1, Center = 17, Start = 0x800003, End = 0x800005, FillVertical = 112, FillHorizontal = 7, Fill = 119 }
