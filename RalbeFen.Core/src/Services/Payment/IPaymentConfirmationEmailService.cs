/*
 * Declares async reading and saving of the payment confirmation email as a string.
 */
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Payment;

public interface IPaymentConfirmationEmailService
{
    Task<string> GetDefaultOrDecryptConfirmationEmail();

    Task SaveAndEncryptConfirmationEmail(string email);
}
