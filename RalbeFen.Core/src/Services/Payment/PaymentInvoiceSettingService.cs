/*
 * Reads and changes how the active account's invoices are presented. The presentation media
 * arrives as a string and is parsed into the enum, and the contact email is mirrored into app
 * settings. ChangePresentationMode sends the new media and email together with the current ones to
 * an endpoint chosen by billing account type.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Sources.Invoices;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Payment
{
    public class PaymentInvoiceSettingService : IPaymentInvoiceSettingService
    {
        private readonly IInvoicesSource _invoicesSource;
        private readonly IUserRepository _userRepository;

        public PaymentInvoiceSettingService(IInvoicesSource invoicesSource, IUserRepository userRepository)
        {
            _invoicesSource = invoicesSource;
            _userRepository = userRepository;
        }

        public async Task<PresentationMedia> GetPresentationMediaType(BaseViewModel baseViewModel)
        {
            var presentationMedia = await _invoicesSource.GetPresentationMedia(baseViewModel);
            // PresentationMedia.Unknown is passed as the fallback for a value that does not parse.
            return presentationMedia.ParseEnumValue<PresentationMedia>(PresentationMedia.Unknown);
        }

        public async Task<string> GetContactMediaEmail(BaseViewModel baseViewModel)
        {
            var contactMediaEmail = await _invoicesSource.GetContactMediaEmail(baseViewModel);
            // The setting is written only when the fetched email differs from the stored one. The
            // fetched value is returned either way, even when it is null.
            if (contactMediaEmail == AppSettings.InvoiceSettingsEmail) return contactMediaEmail;
            
            AppSettings.InvoiceSettingsEmail = contactMediaEmail;
            return contactMediaEmail;
        }

        public async Task ChangePresentationMode(PresentationMedia media, string email, BaseViewModel baseViewModel)
        {
            var isFix = _userRepository.ActiveUser.ActiveBillingAccount.IsFix;
            var isMagnum = _userRepository.ActiveUser.ActiveBillingAccount.IsMagnum;
            var isConvergent = _userRepository.ActiveUser.ActiveBillingAccount.IsConvergent;
            var previousMedia = await GetPresentationMediaType(baseViewModel);
            // Read straight from the source, so this path does not refresh the stored settings
            // email. A null email is sent as an empty string.
            var previousConfirmationEmail = await _invoicesSource.GetContactMediaEmail(baseViewModel) ?? string.Empty;
            
            // Fix, Magnum and convergent accounts use the fix endpoint; every other account uses
            // the mobile one.
            if (isFix || isMagnum || isConvergent)
                await _invoicesSource.ChangeInvoicePresentationForFix((int)media, email, previousMedia.ToProperInt(), previousConfirmationEmail, baseViewModel);
            else
                await _invoicesSource.ChangeInvoicePresentationForMobile((int)media, email, previousMedia.ToProperInt(), previousConfirmationEmail, baseViewModel);
        }
    }
}
