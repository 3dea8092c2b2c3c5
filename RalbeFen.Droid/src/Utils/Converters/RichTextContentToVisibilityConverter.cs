/*
 * Hides a rich text view when none of its text content is non-empty.
 */
using System;
using System.Collections.Generic;
using Android.Views;
using RalbeFen.Core.Model.ConfigurableTexts;
using MvvmCross.Converters;
using System.Globalization;
using System.Linq;

namespace RalbeFen.Droid.Utils.Converters
{
	public class RichTextContentToVisibilityConverter : MvxValueConverter<RichText, ViewStates>
	{
		/// <summary>
		/// The RichText itself is appended to its own additional spans, so the view is Visible if
		/// the main text or any span has text. A null value yields a list holding only null, which
		/// gives Gone.
		/// </summary>
		protected override ViewStates Convert(RichText value, Type targetType, object parameter, CultureInfo culture)
			=> (value?.AdditionalTextSpans ?? new List<RichTextSpan>())
				.Append(value)
				.All(textSpan => string.IsNullOrEmpty(textSpan?.Text)) == false
					? ViewStates.Visible
					: ViewStates.Gone;
	}
}
