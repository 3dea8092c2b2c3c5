using RalbeFen.Core.Enums;
using RalbeFen.Droid.Controls.MoImageView;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Donations;

/// <summary>
/// Converter that converts a <see cref="CoreServiceStatus"/> value to a 
/// corresponding <see cref="MoImageViewArgs"/> value.
/// </summary>
public class DonationStatusToMoImageViewArgsConverter : MvxValueConverter<CoreServiceStatus, MoImageViewArgs>
{
    /// <inheritdoc />
    protected override MoImageViewArgs Convert(
        CoreServiceStatus value,
        Type targetType,
        object parameter,
        CultureInfo culture)
        => value switch
            {
                CoreServiceStatus.Pending =>
                    new(
                        Resource.Drawable.splash_logo,
                        Resource.Drawable.color_states_circle_blue,
                        Resource.Attribute.mo_theme_color_background,
                        5,
                        6,
                        5,
                        4),
                CoreServiceStatus.Processing =>
                    new(
                        0,
                        Resource.Drawable.color_states_circle_green,
                        0,
                        0,
                        0,
                        0,
                        0),
                CoreServiceStatus.Completed =>
                    new(
                        Resource.Drawable.GiftsClaimed,
                        0,
                        0,
                        0,
                        0,
                        0,
                        0),
                _ => default
            };
}
