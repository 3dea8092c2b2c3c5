/*
 * Saved card payment option holding the issuer, the mask, and the validity month and year as
 * strings, all set once by the constructor.
 */
namespace RalbeFen.Core.Model.Payment.PaymentMethod;

public class BankCardOneClick : IPaymentOption
{
    public string Issuer { get; }
    public string Mask { get; }
    public string ValidityMonth { get; }
    public string ValidityYear { get; }

    public BankCardOneClick(string issuer, string mask, string validityMonth, string validityYear)
    {
        Issuer = issuer;
        Mask = mask;
        ValidityMonth = validityMonth;
        ValidityYear = validityYear;
    }
}
