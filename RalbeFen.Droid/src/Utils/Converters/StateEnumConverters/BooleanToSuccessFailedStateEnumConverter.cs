/*
 * Turns a boolean result into the Success or Failed state of the three-state radio control. The
 * None state never comes from here.
 */
using RalbeFen.Droid.Controls.ThreeStatesRadioView;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.StateEnumConverters
{
    public class BooleanToSuccessFailedStateEnumConverter : MvxValueConverter<bool, StateEnum>
    {
        protected override StateEnum Convert(bool value, Type targetType, object parameter, CultureInfo culture)
            => value ? StateEnum.Success : StateEnum.Failed;
    }
}
