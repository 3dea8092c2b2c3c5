using RalbeFen.Core.Enums;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Usage
{
    /// <summary>
    /// Converter that converts a <see cref="UsageSummaryType"/> value to an icon resource designated
    /// by its id.
    /// </summary>
    #pragma warning disable CA1711
    public class UsageSummaryTypeToIconIdConverter : MvxValueConverter<UsageSummaryType, int>
    #pragma warning restore CA1711
    {
        /// <inheritdoc />
        protected override int Convert(
            UsageSummaryType value,
            Type targetType,
            object parameter,
            CultureInfo culture)
            => value switch
            {
                UsageSummaryType.Data => Resource.Drawable.vector_data,
                UsageSummaryType.N2N => Resource.Drawable.vector_n2n,
                UsageSummaryType.Messaging => Resource.Drawable.vector_messaging_card,
                UsageSummaryType.WiFi => Resource.Drawable.vector_wifi_card,
                UsageSummaryType.Fnf => Resource.Drawable.vector_n2n,
                UsageSummaryType.VoiceBase => Resource.Drawable.vector_voicebase,
                UsageSummaryType.Usage => Resource.Drawable.vector_others_card,
                _ => Resource.Drawable.vector_message_no_data
            };
    }
}
