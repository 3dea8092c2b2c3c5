/*
 * Concrete verification screen opened by SmsLoginViewModel; all code entry, resend and success
 * navigation behaviour comes from the base class.
 */
using RalbeFen.Core.Services.QuickLogin;

namespace RalbeFen.Core.ViewModel.Login.SmsLogin
{
    public class SmsLoginVerificationViewModel : BaseSmsLoginVerificationViewModel
    {
        public SmsLoginVerificationViewModel(IQuickLoginService quickLoginService, ILargeB2BAlertArgumentsFactory largeB2BAlertArgumentsFactory) : base(quickLoginService, largeB2BAlertArgumentsFactory)
        {
        }
    }
}
