// Stands in for AndroidX Core (Xamarin.AndroidX.Core): blend-mode colour filters. The filter
// keeps its colour and mode; nothing is drawn.
using Android.Graphics;

namespace AndroidX.Core.Graphics;

public enum BlendModeCompat { Clear, Src, Dst, SrcOver, DstOver, SrcIn, DstIn, SrcOut, DstOut, SrcAtop, DstAtop, Xor, Plus, Modulate, Screen, Overlay, Darken, Lighten, Multiply }

public static class BlendModeColorFilterCompat
{
	public static ColorFilter? CreateBlendModeColorFilterCompat(int color, BlendModeCompat blendModeCompat) => new BlendColorFilter(color, blendModeCompat);

	public sealed class BlendColorFilter : ColorFilter
	{
		internal BlendColorFilter(int color, BlendModeCompat mode) { Color = new Color(color); Mode = mode; }
		public Color Color { get; }
		public BlendModeCompat Mode { get; }
	}
}
