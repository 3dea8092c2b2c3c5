namespace RalbeFen.Core.Enums
{
    public enum PresentationMedia
    {
        PaperInvoice1,
        OnlineEInvoice1,
        EmailInvoice1,
        Unknown,
        OnlineEInvoice,
        EmailInvoice
    }
}
