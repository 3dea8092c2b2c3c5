/*
 * Maps a value-added service category to an icon resource name string. "services" is the fallback
 * for any category without a case.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Vases
{
    public class VaseTypeToIconConverter : MvxValueConverter<VasCategoryType, String>
    {
        /// <summary>
        /// Financial and Data share "icon_net", and several names differ from the category name.
        /// For example, RechargeSettings gives "top_up", the same name the menu icon converter
        /// returns for Recharges, and Life gives "big_fail".
        /// </summary>
        protected override String Convert(VasCategoryType value, Type targetType, object parameter, CultureInfo culture)
            => value switch
            {
                VasCategoryType.Financial or VasCategoryType.Data => "icon_net",
                VasCategoryType.Life => "big_fail",
                VasCategoryType.Messaging => "sms",
                VasCategoryType.AlarmNotify => "setup",
                VasCategoryType.Security => "shield",
                VasCategoryType.Smart => "idea",
                VasCategoryType.Individual => "for_me",
                VasCategoryType.RechargeSettings => "top_up",
                VasCategoryType.TransferAndSaving => "piggy_bank",
                VasCategoryType.SimAndEmergency => "sim",
                VasCategoryType.International => "roaming",
                VasCategoryType.Entertainment => "entertainment",
                VasCategoryType.EmergencyCredit => "infinity",
                _ => "services",
            };
    }
}
