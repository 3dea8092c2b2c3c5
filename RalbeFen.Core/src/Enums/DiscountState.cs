namespace RalbeFen.Core.Enums
{
    /// <summary>
    /// Discount states; Loading is 0, so a fresh value starts as Loading.
    /// </summary>
    public enum DiscountState
    {
        Loading,
        NotAvailable,
        Error,
        Available
    }
}
