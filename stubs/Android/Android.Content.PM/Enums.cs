// Stands in for the Android host (Mono.Android): android.content.pm constants.
namespace Android.Content.PM;

public enum ScreenOrientation { Unspecified = -1, Landscape = 0, Portrait = 1, User = 2, Behind = 3, Sensor = 4, Nosensor = 5, FullSensor = 10, Locked = 14 }

public enum LaunchMode { Multiple = 0, SingleTop = 1, SingleTask = 2, SingleInstance = 3 }

[Flags]
public enum ConfigChanges { None = 0, Orientation = 0x80, KeyboardHidden = 0x20, ScreenSize = 0x400, Locale = 0x4, UiMode = 0x200 }

public enum Permission { Denied = -1, Granted = 0 }
