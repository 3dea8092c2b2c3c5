/*
 * View model for number entry in SMS login. It exposes header and description texts, the raw input
 * number, registration button visibility, and asynchronous regulation and next commands.
 */
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Login.SmsLogin
{
    public interface IProcessNumberViewModel : IMvxViewModel
    {
        string HeaderTitle { get; }
        string Description { get; }
        bool IsRegistrationButtonVisible { get; }
        IMvxAsyncCommand RegulationCommand { get; }
        IMvxAsyncCommand NextCommand { get; }
        string RawInputNumber { get; }
    }
}
