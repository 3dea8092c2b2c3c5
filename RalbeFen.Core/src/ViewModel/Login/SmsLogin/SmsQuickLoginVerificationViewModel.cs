/*
 * Concrete verification screen opened by SmsQuickLoginViewModel, with all code entry, resend and
 * login behaviour inherited from the base class.
 */
using RalbeFen.Core.Services.QuickLogin;

namespace RalbeFen.Core.ViewModel.Login.SmsLogin
{
    public class SmsQuickLoginVerificationViewModel : BaseSmsLoginVerificationViewModel
    {
        public SmsQuickLoginVerificationViewModel(IQuickLoginService quickLoginService, ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory) : base(quickLoginService, largeB2BAlertArgumentsFactory)
        {
        }
    }
}
