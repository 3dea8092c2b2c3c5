// Stands in for the Android host (Mono.Android): android.util.TypedValue and dimension units.
using Android.Runtime;

namespace Android.Util;

public enum ComplexUnitType { Px = 0, Dip = 1, Sp = 2, Pt = 3, In = 4, Mm = 5 }

[Register("android/util/TypedValue", DoNotGenerateAcw = true)]
public class TypedValue : Java.Lang.Object
{
	public int ResourceId { get; set; }
	public int Data { get; set; }

	/// <summary>
	/// Pt, In and Mm come back unscaled here. Android converts them using the display's xdpi.
	/// </summary>
	public static float ApplyDimension(ComplexUnitType unit, float value, DisplayMetrics? metrics) => unit switch {
		ComplexUnitType.Dip => value * (metrics?.Density ?? 1f),
		ComplexUnitType.Sp => value * (metrics?.ScaledDensity ?? 1f),
		_ => value,
	};
}

[Register("android/util/DisplayMetrics", DoNotGenerateAcw = true)]
public class DisplayMetrics : Java.Lang.Object
{
	public float Density { get; set; } = 1f;
	public float ScaledDensity { get; set; } = 1f;
	public int WidthPixels { get; set; } = 1080;
	public int HeightPixels { get; set; } = 1920;
}
