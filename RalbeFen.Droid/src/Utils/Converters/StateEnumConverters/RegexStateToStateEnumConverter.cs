using RalbeFen.Core.Model.Validation;
using RalbeFen.Droid.Controls.ThreeStatesRadioView;
using MvvmCross.Converters;
using System;
using System.Globalization;

namespace RalbeFen.Droid.Utils.Converters.StateEnumConverters
{
    /// <summary>
    /// Maps a pattern check result to the state of the three-state view.
    /// </summary>
    public class RegexStateToStateEnumConverter : MvxValueConverter<RegexState, StateEnum>
    {
        /// <summary>
        /// Success and Failed map directly; any other state, such as not yet checked, gives None.
        /// </summary>
        protected override StateEnum Convert(RegexState value, Type targetType, object parameter, CultureInfo culture)
            => value switch
            {
                RegexState.Success => StateEnum.Success,
                RegexState.Failed => StateEnum.Failed,
                _ => StateEnum.None,
            };
    }
}
