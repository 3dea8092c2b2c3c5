/*
 * Declares reading of the invoice PresentationMedia and contact email. ChangePresentationMode sets
 * both in one call, taking the same types the getters return.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Payment;

public interface IPaymentInvoiceSettingService
{
    Task<PresentationMedia> GetPresentationMediaType(BaseViewModel baseViewModel);
    Task<string> GetContactMediaEmail(BaseViewModel baseViewModel);

    Task ChangePresentationMode(PresentationMedia type, string email, BaseViewModel baseViewModel);
}
