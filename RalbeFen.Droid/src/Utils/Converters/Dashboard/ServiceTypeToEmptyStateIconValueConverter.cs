/*
 * Reuses the service type icons for empty states but swaps the ContractDetails icon.
 */
using RalbeFen.Core.Enums;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class ServiceTypeToEmptyStateIconValueConverter : ServiceTypeToIconValueConverter
    {
        protected override int Convert(ServiceType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Only ContractDetails is overridden. Every other value is delegated to the base
            // converter's mapping.
            return value switch
            {
                ServiceType.ContractDetails => Resource.Drawable.ic_device_without_added_gb,
                _ => base.Convert(value, targetType, parameter, culture)
            };
        }
    }
}
