/*
 * Maps an offer icon type to a string icon name, not a numeric resource id, for MvvmCross
 * bindings. Most arms return a fixed literal; MojeId alone builds its name at call time through a
 * local function that adds a light or dark suffix from AppSettings.OperatingSystemTheme. Values
 * not listed, such as NoIcon, fall to the same name as AdditivesPhone.
 * OfferIconTypeToVisibilityConverter separately hides NoIcon, MojeId and Netflix, so a name here
 * does not by itself make an icon visible.
 */
using System;
using System.Globalization;
using RalbeFen.Core;
using RalbeFen.Core.Enums;
using RalbeFen.Utils.Enums;
using MvvmCross.Converters;

namespace RalbeFen.Droid.Utils.Converters.Discover
{
    /// <summary>
    /// Because the result is a plain string and not a Resource field, the compiler does not check
    /// that an asset with that name exists; a misspelled name still compiles.
    /// </summary>
    public class OfferIconTypeToIconConverter : MvxValueConverter<OfferIconTypes, string>
    {
        /// <summary>
        /// Each arm matches one enum member and the discard arm must stay last, so the order of the
        /// named arms does not change any result. TariffUpgradeSetItemType_Details and
        /// UpgradeSetItemType_Details both give "details", and AdditivesPhone shares its name with
        /// the default, so those cases cannot be told apart by the name alone. Any value outside
        /// the listed members, including an integer cast to the enum, reaches the default.
        /// </summary>
        protected override string Convert(OfferIconTypes value, Type targetType, object parameter, CultureInfo culture)
        {
            // Names follow no single prefix: most start with offer_, a few with icon_, and others
            // are bare, such as "padlock" for Lock, so a new entry must match the asset's exact
            // name rather than the member name. For example Phone gives "offer_phone" while Phone2
            // gives "icon_phone", and BuyBack gives "offer_buybackeuro".
            return value switch
            {
                OfferIconTypes.AdditivesInsurance => "offer_insurance",
                OfferIconTypes.AdditivesPhone => "offer_additives_phone",
                OfferIconTypes.AdslMobile => "offer_net_mobile",
                OfferIconTypes.AdslStationary => "offer_net_stationary",
                OfferIconTypes.StationaryPhone => "offer_stationary_phone",
                OfferIconTypes.SIM => "offer_sim",
                OfferIconTypes.Smartphone => "offer_smart",
                OfferIconTypes.SubsidizedPhone => "offer_phone_sub",
                OfferIconTypes.Phone => "offer_phone",
                OfferIconTypes.TVSubscription => "offer_tv_sub",
                OfferIconTypes.TV => "offer_tv",
                OfferIconTypes.Fast => "offer_fast",
                OfferIconTypes.Love => "offer_love",
                OfferIconTypes._5G => "offer_5g",
                OfferIconTypes.Advice => "offer_advice",
                OfferIconTypes.Art => "offer_art",
                OfferIconTypes.Audio => "offer_audio",
                OfferIconTypes.BusinessLounge => "offer_businesslounge",
                OfferIconTypes.BuyBack => "offer_buybackeuro",
                OfferIconTypes.CloudConnectivity => "offer_cloudconnectivity",
                OfferIconTypes.CyberFilter => "offer_cyberfilter",
                OfferIconTypes.DataAnalytics => "offer_dataanalytics",
                OfferIconTypes.EasylInternet => "offer_easyinternet",
                OfferIconTypes.EcoMode => "offer_ecomode",
                OfferIconTypes.FastDelivery => "offer_fastdelivery",
                OfferIconTypes.Headphones => "offer_headphones",
                OfferIconTypes.IcMyCyrovik => "offer_icmyorange",
                OfferIconTypes.Internet => "offer_internet",
                OfferIconTypes.Interview => "offer_interview",
                OfferIconTypes.LeVote => "offer_levote",
                OfferIconTypes.Medal => "offer_medal",
                OfferIconTypes.Modular => "offer_modular",
                OfferIconTypes.MoneyBox => "offer_moneybox",
                OfferIconTypes.MultiSim => "offer_multisim",
                OfferIconTypes.MyPrivileges => "offer_my_privileges",
                OfferIconTypes.Nfc => "offer_nfc",
                OfferIconTypes.CyrovikAppCentre => "offer_orangeappcentre",
                OfferIconTypes.CyrovikExpert => "offer_orangeexpert",
                OfferIconTypes.PackageContent => "offer_packagecontent",
                OfferIconTypes.PackageServices => "offer_packageservices",
                OfferIconTypes.PhoneFixedLine => "offer_phonefixedline",
                OfferIconTypes.Quiz => "offer_quiz",
                OfferIconTypes.ShopSubscriptions => "offer_shopsubscriptions",
                OfferIconTypes.SimpleMode => "offer_simplemode",
                OfferIconTypes.SmartCare => "offer_smartcare",
                OfferIconTypes.SmartWifi => "offer_smartwifi",
                OfferIconTypes.StarFavourite => "offer_starfavourite",
                OfferIconTypes.Tag => "offer_tag",
                OfferIconTypes.TagAdvertising => "offer_tagadvertising",
                OfferIconTypes.TagBonPlan => "offer_tagbonplan",
                OfferIconTypes.Ticket => "offer_ticket",
                OfferIconTypes.Video => "offer_video",
                OfferIconTypes.Watch => "offer_watch",
                OfferIconTypes.Alarm => "offer_alarm_clock",
                OfferIconTypes.Apartment => "offer_apartment_building",
                OfferIconTypes.Christmas => "offer_christmas_tree",
                OfferIconTypes.Cinema => "offer_cinema_ticket",
                OfferIconTypes.CoffeeMaker => "offer_coffee_maker",
                OfferIconTypes.ConciergeBell => "offer_concierge_bell",
                OfferIconTypes.CyberShield => "offer_cyber_shield",
                OfferIconTypes.DataProtection => "offer_data_protection",
                OfferIconTypes.DeviceLocked => "offer_device_locked",
                OfferIconTypes.DigitalFrame => "offer_digital_frame",
                OfferIconTypes.FileTerms => "offer_file_terms_and_conditions",
                OfferIconTypes.FileVideo => "offer_file_video",
                OfferIconTypes.Film => "offer_film",
                OfferIconTypes.Important => "offer_important",
                OfferIconTypes.InternetSecurityDesktop => "offer_internet_security_desktop",
                OfferIconTypes.Keeper => "offer_keeper",
                OfferIconTypes.LaptopLocked => "offer_laptop_locked",
                OfferIconTypes.LapTopSecurity => "offer_laptop_security",
                OfferIconTypes.Picture => "offer_picture",
                OfferIconTypes.Pratique => "offer_pratique",
                OfferIconTypes.Presentation => "offer_presentation",
                OfferIconTypes.Money => "icon_money",
                OfferIconTypes.Calendar => "icon_calendar",
                OfferIconTypes.Heart => "icon_heart",
                OfferIconTypes.Hourglass => "icon_hourglass",
                OfferIconTypes.Mobile => "mobile_default",
                OfferIconTypes.PiggyBank => "piggy_bank",
                OfferIconTypes.Plus => "plus",
                OfferIconTypes.Roaming => "roaming",
                OfferIconTypes.SetItemType_Details => "usage",
                OfferIconTypes.TariffUpgradeSetItemType_Details => "details",
                OfferIconTypes.UpgradeSetItemType_Details => "details",
                OfferIconTypes.UpgradeSetItemType_Services => "services",
                OfferIconTypes.Phone2 => "icon_phone",
                OfferIconTypes.Discover => "nav_discover",
                OfferIconTypes.TagRight => "tag_right",
                OfferIconTypes.Gift => "gift",
                OfferIconTypes.Lock => "padlock",
                OfferIconTypes.FunctionalWarning => "functional_warning",
                OfferIconTypes.Netflix => "netflix",
                OfferIconTypes.Consultant => "consultant",
                OfferIconTypes.MojeId => GetThemeBasedIcon("moje_id"),
                OfferIconTypes.Infinity => "infinity",
                OfferIconTypes.Unmissable => "unmissable",
                OfferIconTypes.LoveDlaFirm => "love_dla_firm",
                _ => "offer_additives_phone"
            };
            
            // Local function used only by the MojeId arm. It reads
            // AppSettings.OperatingSystemTheme on every call, so the next conversion follows a
            // theme change. Light adds "_on_light"; any other theme value, not only dark, adds
            // "_on_dark": with Light, "moje_id" becomes "moje_id_on_light", otherwise
            // "moje_id_on_dark".
            string GetThemeBasedIcon(string name) => name + (AppSettings.OperatingSystemTheme == ControlTheme.Light ? "_on_light" : "_on_dark");
        }
    }
}
