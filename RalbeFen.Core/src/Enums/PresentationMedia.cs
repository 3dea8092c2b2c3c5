using System.Runtime.Serialization;

namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// The billing account's presentationMedia id comes either as a code (the EnumMember values,
    /// read by ParseEnumValue) or as the number that a change sends (OnlineEInvoice 4, EmailInvoice
    /// 6; ToProperInt gives the coded members the same numbers).
    /// </summary>
    public enum PresentationMedia
    {
        [EnumMember(Value = "PAPER")]
        PaperInvoice1,
        [EnumMember(Value = "EINVOICE")]
        OnlineEInvoice1,
        [EnumMember(Value = "EMAIL")]
        EmailInvoice1,
        Unknown,
        OnlineEInvoice = 4,
        EmailInvoice = 6
    }
}
