/*
 * Reports whether a bound GhostAnimation equals Confetti. Every other animation value gives false.
 */
using System;
using System.Globalization;
using RalbeFen.Core.Model.RemoteAction;
using MvvmCross.Converters;

namespace RalbeFen.Core.Converters.Converters
{
    public class IsConfettiAnimationConverter : MvxValueConverter<GhostAnimation, bool>
    {
        protected override bool Convert(GhostAnimation value, Type targetType, object parameter, CultureInfo culture)
        {
            return value == GhostAnimation.Confetti;
        }
    }
}
