/*
 * Turns a satisfaction poll icon type into the integer id of an Android drawable resource, so a
 * binding can show the matching face image.
 */
using System;
using System.Globalization;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class SatisfactionPollIconTypeToDrawableIdConverter: MvxValueConverter<SatisfactionPollIconType, int>
    {
        protected override int Convert(SatisfactionPollIconType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Each known icon maps to its own drawable. Any other value throws
            // ArgumentOutOfRangeException, and that includes an integer cast to the enum. A new
            // icon type must be added here or converting it will fail.
            return value switch
            {
                SatisfactionPollIconType.Smile => Resource.Drawable.xframe_smile_light,
                SatisfactionPollIconType.HappySmile => Resource.Drawable.xframe_smile_blue_light,
                SatisfactionPollIconType.Sad => Resource.Drawable.xframe_sad_light,
                SatisfactionPollIconType.Anxious => Resource.Drawable.xframe_anxious_light,
                SatisfactionPollIconType.Confused => Resource.Drawable.xframe_confused_light,
                _ => throw new ArgumentOutOfRangeException(nameof(value), value, null)
            };
        }
    }
}
