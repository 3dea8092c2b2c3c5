/*
 * Animation kinds whose JSON conversion goes through StringToEnumWithDefaultConverter. Every
 * member except None carries camel-case EnumMember text, which is the string form wherever that
 * attribute is honored instead of the C# name.
 */
using System.Runtime.Serialization;
using RalbeFen.Api.Online.Converters;
using Newtonsoft.Json;

namespace RalbeFen.Core.Model.RemoteAction;

[JsonConverter(typeof(StringToEnumWithDefaultConverter))]
public enum GhostAnimation
{
    /// <summary>
    /// Unknown is first, with value 0, so an unset GhostAnimation holds Unknown rather than None.
    /// </summary>
    [EnumMember(Value = "unknown")] Unknown,
    [EnumMember(Value = "confetti")] Confetti,
    [EnumMember(Value = "bag")] Bag,
    [EnumMember(Value = "balloonsSpecial")]
    BalloonsSpecial,
    [EnumMember(Value = "cheaperPercent")] CheaperPercent,
    [EnumMember(Value = "cheaperMegaphone")]
    CheaperMegaphone,
    [EnumMember(Value = "giftConfetti")] GiftConfetti,
    [EnumMember(Value = "giftDiscountPopup")]
    GiftDiscountPopup,
    [EnumMember(Value = "giftRibbon")] GiftRibbon,
    [EnumMember(Value = "hboCards")] HboCards,
    [EnumMember(Value = "hboCinematic")] HboCinematic,
    /// <summary>
    /// Text and name differ in case here: "icon5g" against Icon5G, and "writing5g" against
    /// Writing5G. String matching must use the text.
    /// </summary>
    [EnumMember(Value = "icon5g")] Icon5G,
    [EnumMember(Value = "internet")] Internet,
    [EnumMember(Value = "loveCompanies")] LoveCompanies,
    [EnumMember(Value = "minus5zl")] Minus5zl,
    [EnumMember(Value = "minus8zl")] Minus8zl,
    [EnumMember(Value = "minus10zl")] Minus10zl,
    [EnumMember(Value = "minus15zl")] Minus15zl,
    [EnumMember(Value = "minus20zl")] Minus20zl,
    [EnumMember(Value = "occasion")] Occasion,
    [EnumMember(Value = "occasionGift")] OccasionGift,
    [EnumMember(Value = "onlyToday")] OnlyToday,
    [EnumMember(Value = "opticalFiber")] OpticalFiber,
    [EnumMember(Value = "order")] Order,
    [EnumMember(Value = "packageJumping")] PackageJumping,
    [EnumMember(Value = "packageShaking")] PackageShaking,
    [EnumMember(Value = "savingMoney")] SavingMoney,
    [EnumMember(Value = "specialOffer")] SpecialOffer,
    [EnumMember(Value = "television")] Television,
    [EnumMember(Value = "twoNewPresents")] TwoNewPresents,
    [EnumMember(Value = "twoPresents")] TwoPresents,
    [EnumMember(Value = "writing5g")] Writing5G,
    [EnumMember(Value = "love")] Love,
    [EnumMember(Value = "megaphone")] Megaphone,
    [EnumMember(Value = "gbCoin")] GbCoin,
    [EnumMember(Value = "cyrovikLove")] CyrovikLove,
    [EnumMember(Value = "balloonsAirSpecial")]
    BalloonsAirSpecial,
    /// <summary>
    /// None has no EnumMember text and is a separate value from Unknown. It is last, so inserting
    /// members above it changes its numeric value.
    /// </summary>
    None
}
