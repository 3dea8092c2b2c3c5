/*
 * SMS verification screen model exposing the code, a rich description and an interaction for
 * hiding the keyboard. It also has asynchronous commands to verify, to send again and for an
 * unreadable SMS.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Login.SmsLogin
{
    public interface ISmsVerificationViewModel
    {
        string Code { get; }
        RichText Description { get; }
        IMvxInteraction HideKeyboardInteraction { get; }

        IMvxAsyncCommand VerifyBySmsCommand { get; }
        IMvxAsyncCommand SendAgainCommand { get; }
        IMvxAsyncCommand CanNotReadSmsCommand { get; }
    }
}
