/*
 * Lists the icon kinds, most paired with a string key through EnumMember; members take implicit
 * values in declaration order, from None at 0 to WinterComebackActual at 38.
 */
using System.Runtime.Serialization;

namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// The EnumMember names are the icon keys used in JSON; editing one breaks config that uses the
    /// old key.
    /// </summary>
    public enum IconType
    {
        /// <summary>
        /// None is the zero value, so an unset icon means no icon.
        /// </summary>
        [EnumMember(Value = "none")]
        None,
        [EnumMember(Value = "mobile")]
        Mobile,
        [EnumMember(Value = "piggyBank")]
        PiggyBank,
        [EnumMember(Value = "plus")]
        Plus,
        [EnumMember(Value = "global")]
        Global,
        [EnumMember(Value = "usage")]
        Usage,
        [EnumMember(Value = "offer")]
        Offer,
        [EnumMember(Value = "details")]
        Details,
        [EnumMember(Value = "services")]
        Services,
        [EnumMember(Value = "phone")]
        Phone,
        [EnumMember(Value = "sim")]
        Sim,
        [EnumMember(Value = "tv")]
        TV,
        [EnumMember(Value = "discover")]
        Discover,
        [EnumMember(Value = "tag")]
        Tag,
        [EnumMember(Value = "gift")]
        Gift,
        [EnumMember(Value = "padlock")]
        Padlock,
        [EnumMember(Value = "warning")]
        Warning,
        [EnumMember(Value = "netflix")]
        Netflix,
        [EnumMember(Value = "consultant")]
        Consultant,
        [EnumMember(Value = "neostrada")]
        Neostrada,
        [EnumMember(Value = "myId")]
        MyId,
        [EnumMember(Value = "unlimited")]
        Unlimited,
        [EnumMember(Value = "unmissable")]
        Unmissable,
        [EnumMember(Value = "contract")]
        Contract,
        /// <summary>
        /// Alert through SpecialOffer have no EnumMember key, unlike the members around them, so no
        /// JSON string is mapped to them here; Alert is 24, the next implicit value after Contract
        /// at 23.
        /// </summary>
        Alert,
        ChevronRight,
        /// <summary>
        /// NONE differs from None only in case and is a separate member with value 26, so a check
        /// for None, the zero value, does not match it.
        /// </summary>
        NONE,
        Notification,
        SpecialOffer,
        /// <summary>
        /// These members keep numbering on from SpecialOffer at 28, so Eshop is 29; inserting a
        /// member above here would shift every later value.
        /// </summary>
        [EnumMember(Value = "eshop")] Eshop,
        [EnumMember(Value = "roaming")] Roaming,
        [EnumMember(Value = "fixed")] Fixed,
        [EnumMember(Value = "sale")] Sale,
        [EnumMember(Value = "promotionDetailsSmall")] PromotionDetailsSmall,
        [EnumMember(Value = "promotionDetailsLarge")] PromotionDetailsLarge,
        [EnumMember(Value = "servicesAndApps")] ServicesAndApps,
        [EnumMember(Value = "creditDeduction")] CreditDeduction,
        [EnumMember(Value = "supportContact")] SupportContact,
        /// <summary>
        /// As the last member this is 38, so a new member added after it takes 39 and leaves every
        /// earlier value unchanged.
        /// </summary>
        [EnumMember(Value = "winterComebackActual")] WinterComebackActual
    }
}
