/*
 * Maps each dashboard tab type to the integer id of its drawable icon for MvvmCross bindings; the
 * six listed types each get a named Resource.Drawable id.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Model.Dashboard;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Dashboard
{
    public class DashboardTabTypeToIconValueConverter : MvxValueConverter<DashboardTabType, int>
    {
        protected override int Convert(DashboardTabType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Any tab type not listed, including an integer cast to the enum outside its members,
            // returns the literal integer instead of a named drawable.
            return value switch
            {
                DashboardTabType.Mobile => Resource.Drawable.ic_mobile,
                DashboardTabType.Sim => Resource.Drawable.ic_sim,
                DashboardTabType.Services => Resource.Drawable.ic_services_mobile,
                DashboardTabType.Shared => Resource.Drawable.ic_funkce,
                DashboardTabType.SharedSim => Resource.Drawable.ic_roaming,
                DashboardTabType.TV => Resource.Drawable.ic_tv_tab,
                _ => 2131231127
            };
        }
    }
}
