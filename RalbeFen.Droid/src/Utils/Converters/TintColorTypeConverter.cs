/*
 * Resolves a tint type to a color by reading theme attributes through the application context. The
 * result follows the theme applied to that context.
 */
using Android.App;
using Android.Graphics;
using RalbeFen.Core.Enums;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters
{
	public class TintColorTypeConverter : MvxValueConverter<ColorTintType, Color>
	{
		/// <summary>
		/// Primary and any type without a case both read colorOverallTextColor. Success reads
		/// colorSuccess and Alert reads colorDestructive, so a new tint type shows the primary text
		/// color until a case is added.
		/// </summary>
		protected override Color Convert(ColorTintType value, Type targetType, object parameter, CultureInfo culture)
			=> value switch
			{
				ColorTintType.Primary => Application.Context.GetThemeAttributeColor(Resource.Attribute.colorOverallTextColor),
				ColorTintType.Success => Application.Context.GetThemeAttributeColor(Resource.Attribute.colorSuccess),
				ColorTintType.Alert => Application.Context.GetThemeAttributeColor(Resource.Attribute.colorDestructive),
				_ => Application.Context.GetThemeAttributeColor(Resource.Attribute.colorOverallTextColor),
			};
	}
}
