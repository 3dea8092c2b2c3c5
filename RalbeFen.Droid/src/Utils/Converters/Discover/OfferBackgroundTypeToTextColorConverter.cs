/*
 * Picks a text color for an offer card from its background type, so text stays readable against
 * that background. A single switch maps each background to one of three theme attributes. The
 * color is resolved through Application.Context each time the value is converted. The binding's
 * parameter and culture have no effect on the result.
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
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    public class OfferBackgroundTypeToTextColorConverter: MvxValueConverter<OfferBackgroundType, Color>
    {
        protected override Color Convert(OfferBackgroundType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Every branch assigns the color, including the default, so the single return below
            // always has a value.
            Color returnColor;
            switch (value)
            {
                // Red, Black, Purple and Cyrovik share the dark-text attribute. Keep these four in
                // step when restyling.
                case OfferBackgroundType.Red:
                    returnColor = Application.Context.GetThemeAttributeColor(Resource.Attribute.otherButtonDarkText);
                    break;

                case OfferBackgroundType.Black:
                    returnColor = Application.Context.GetThemeAttributeColor(Resource.Attribute.otherButtonDarkText);
                    break;

                case OfferBackgroundType.Purple:
                    returnColor = Application.Context.GetThemeAttributeColor(Resource.Attribute.otherButtonDarkText);
                    break;

                case OfferBackgroundType.Cyrovik:
                    returnColor = Application.Context.GetThemeAttributeColor(Resource.Attribute.otherButtonDarkText);
                    break;

                // Blue and Pink both use the deep regular text color, so restyle them together as
                // well.
                case OfferBackgroundType.Blue:
                    returnColor = Application.Context.GetThemeAttributeColor(Resource.Attribute.deepRegularTextColor);
                    break;

                // White shares the light regular text color with the default branch.
                case OfferBackgroundType.White:
                    returnColor = Application.Context.GetThemeAttributeColor(Resource.Attribute.lightRegularTextColor);
                    break;

                case OfferBackgroundType.Pink:
                    returnColor = Application.Context.GetThemeAttributeColor(Resource.Attribute.deepRegularTextColor);
                    break;
                // Any value with no case of its own falls back to the light text color instead of
                // throwing. A new background type therefore shows light text until it gets its own
                // case.
                default:
                    returnColor = Application.Context.GetThemeAttributeColor(Resource.Attribute.lightRegularTextColor);
                    break;
            }

            return returnColor;
        }
    }
}
