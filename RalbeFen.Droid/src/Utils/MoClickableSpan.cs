/*
 * Text span that forwards clicks to a settable action.
 */
using Android.Text;
using Android.Text.Style;
using Android.Views;
using System;

namespace RalbeFen.Droid.Utils
{
	public class MoClickableSpan : ClickableSpan
	{
		public Action<View> Click { get; set; }

		public override void OnClick(View widget)
		{
			Click?.Invoke(widget);
			widget.Invalidate();
		}

		/// <summary>
		/// Left empty so the text keeps its normal look instead of the base link color and
		/// underline.
		/// </summary>
		public override void UpdateDrawState(TextPaint ds) { }
	}
}
