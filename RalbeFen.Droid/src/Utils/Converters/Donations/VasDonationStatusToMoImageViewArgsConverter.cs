/*
 * Picks image arguments from a StatusType: NotImplemented shows the logo on a blue circle with the
 * background theme color and the values 9, 9, 7, 7; Close shows only GiftsClaimed with every other
 * argument zero; any other status shows the error icon on a red circle.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Droid.Controls.MoImageView;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Donations;

/// <summary>
/// The fallback arm builds the red error image rather than returning default, so unlisted statuses
/// such as Open still get an image, passing the same literal third argument as
/// GiftStatus.Activated.
/// </summary>
public class VasDonationStatusToMoImageViewArgsConverter : MvxValueConverter<StatusType, MoImageViewArgs>
{
    /// <inheritdoc />
    protected override MoImageViewArgs Convert(
        StatusType value,
        Type targetType,
        object parameter,
        CultureInfo culture) 
        => value switch
        {
            StatusType.NotImplemented =>
                new(
                    Resource.Drawable.splash_logo,
                    Resource.Drawable.color_states_circle_blue,
                    Resource.Attribute.mo_theme_color_background,
                    9,
                    9,
                    7,
                    7),
            StatusType.Close =>
                new(
                    Resource.Drawable.GiftsClaimed,
                    0,
                    0,
                    0,
                    0,
                    0,0),
            _ =>
                new(
                    Resource.Drawable.vector_error,
                    Resource.Drawable.color_states_circle_red,
                    2130969895,
                    0,
                    0,
                    0,
                    0)
        };
}
