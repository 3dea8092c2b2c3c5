/*
 * Turns an offer background type into the drawable resource id that the current application theme
 * assigns to a matching attribute, so the artwork for each type is decided by the theme rather
 * than fixed here. Each listed type has its own bg…Drawable attribute, and the lookup runs again
 * on every conversion.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.Converters;
using System;
using System.Globalization;
using Android.App;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    #pragma warning disable CA1711
    public class OfferBackgroundTypeToDrawableResourceIdConverter : MvxValueConverter<OfferBackgroundType, int>
    #pragma warning restore CA1711
    {
        protected override int Convert(OfferBackgroundType value, Type targetType, object parameter, CultureInfo culture)
        {
            // Read once so the switch arm that runs resolves its attribute against this one
            // context.
            var applicationContext = Application.Context;

            // Any value not listed, including an integer cast to the enum that names no member,
            // falls back to bgBackgroundColorDrawable instead of throwing; for example, Cards
            // resolves bgCardsDrawable, while an undefined value like (OfferBackgroundType)999
            // resolves the fallback.
            return value switch
            {
                OfferBackgroundType.BentoColor =>
                    applicationContext.GetThemeAttributeResourceId(Resource.Attribute.bgBentoColorDrawable),
                OfferBackgroundType.Cards =>
                    applicationContext.GetThemeAttributeResourceId(Resource.Attribute.bgCardsDrawable),
                OfferBackgroundType.CardsColor =>
                    applicationContext.GetThemeAttributeResourceId(Resource.Attribute.bgCardsColorDrawable),
                OfferBackgroundType.DollarOutline =>
                    applicationContext.GetThemeAttributeResourceId(Resource.Attribute.bgDollarOutlineDrawable),
                OfferBackgroundType.DollarOutlineYellow =>
                    applicationContext.GetThemeAttributeResourceId(Resource.Attribute.bgDollarOutlineYellowDrawable),
                OfferBackgroundType.EarthColor =>
                    applicationContext.GetThemeAttributeResourceId(Resource.Attribute.bgEarthColorDrawable),
                OfferBackgroundType.EarthOutlineYellow =>
                    applicationContext.GetThemeAttributeResourceId(Resource.Attribute.bgEarthOutlineYellowDrawable),
                OfferBackgroundType.PlaneColor =>
                    applicationContext.GetThemeAttributeResourceId(Resource.Attribute.bgPlaneColorDrawable),
                OfferBackgroundType.PlaneColorYellow =>
                    applicationContext.GetThemeAttributeResourceId(Resource.Attribute.bgPlaneColorYellowDrawable),
                OfferBackgroundType.SpeedAndPlaneColor =>
                    applicationContext.GetThemeAttributeResourceId(Resource.Attribute.bgSpeedAndPlaneColorDrawable),
                _ => applicationContext.GetThemeAttributeResourceId(Resource.Attribute.bgBackgroundColorDrawable)
            };
        }
    }
}
