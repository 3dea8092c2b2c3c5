// Stands in for the Android host (Mono.Android): android.graphics.Color, an ARGB value.
namespace Android.Graphics;

public struct Color : IEquatable<Color>
{
	public Color(int argb) { this.argb = argb; }
	public Color(byte r, byte g, byte b) : this(r, g, b, (byte) 255) { }
	public Color(byte r, byte g, byte b, byte a) { argb = (a << 24) | (r << 16) | (g << 8) | b; }
	public Color(int r, int g, int b) : this((byte) r, (byte) g, (byte) b) { }
	public Color(int r, int g, int b, int a) : this((byte) r, (byte) g, (byte) b, (byte) a) { }

	readonly int argb;

	public int ToArgb() => argb;
	public byte A => (byte) (argb >> 24);
	public byte R => (byte) (argb >> 16);
	public byte G => (byte) (argb >> 8);
	public byte B => (byte) argb;

	public static Color Transparent => new(0);
	public static Color Black => new(unchecked((int) 0xFF000000));
	public static Color White => new(unchecked((int) 0xFFFFFFFF));
	public static Color Red => new(unchecked((int) 0xFFFF0000));
	public static Color Green => new(unchecked((int) 0xFF00FF00));
	public static Color Blue => new(unchecked((int) 0xFF0000FF));
	public static Color Gray => new(unchecked((int) 0xFF888888));

	/// <summary>
	/// Reads only hex digits, with or without a leading #; six digits or fewer get alpha FF.
	/// Android requires the # for hex, also accepts names such as red, and throws
	/// IllegalArgumentException otherwise.
	/// </summary>
	public static Color ParseColor(string colorString)
	{
		var hex = colorString.TrimStart('#');
		var value = Convert.ToUInt32(hex, 16);
		return new Color(unchecked((int) (hex.Length <= 6 ? 0xFF000000 | value : value)));
	}

	public static Color Argb(int a, int r, int g, int b) => new(r, g, b, a);
	public static Color Rgb(int r, int g, int b) => new(r, g, b);
	public static int GetAlphaComponent(int color) => (byte) (color >> 24);
	public static int GetRedComponent(int color) => (byte) (color >> 16);
	public static int GetGreenComponent(int color) => (byte) (color >> 8);
	public static int GetBlueComponent(int color) => (byte) color;

	public static implicit operator int(Color color) => color.argb;
	public static bool operator ==(Color a, Color b) => a.argb == b.argb;
	public static bool operator !=(Color a, Color b) => a.argb != b.argb;
	public bool Equals(Color other) => argb == other.argb;
	public override bool Equals(object? obj) => obj is Color c && Equals(c);
	public override int GetHashCode() => argb;
	public override string ToString() => "#" + argb.ToString("X8");
}
