/*
 * Collects a phone number typed by the user. Once the number passes mobile-number validation, the
 * screen closes itself and opens the call-back screen with that number. The constructor builds
 * NextCommand before PhoneNumber can be set, because the setter notifies that command.
 */
using System.Threading.Tasks;
using MvvmCross.Commands;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class OfferCallMeBackAnotherNumberViewModel : BaseViewModel
    {
        public IMvxAsyncCommand NextCommand { get; set; }

        private string _phoneNumber;
        public string PhoneNumber
        {
            get => _phoneNumber;
            set
            {
                // SetProperty returns true only on an actual change, so the button's enabled state
                // is re-checked only when the text really differs.
                if (base.SetProperty(ref _phoneNumber, value))
                {
                    NextCommand.RaiseCanExecuteChanged();
                }
            }
        }

        public override string AnalyticsViewName { get; set; } = "OfferCallMeBackAnotherNumberView";

        public OfferCallMeBackAnotherNumberViewModel()
        {
            Title = Wording.PAGE_OFFER_CALL_ME_BACK_ANOTHER_NUMBER_TITLE;

            InitCommands();
        }

        private void InitCommands()
        {
            // The command is enabled only while StringHelpers.IsValidMobile accepts the current
            // PhoneNumber.
            NextCommand = new MvxAsyncCommand(GoToCallMeBack, CanExecuteNextCommand);
        }

        private bool CanExecuteNextCommand()
        {
            return StringHelpers.IsValidMobile(PhoneNumber);
        }

        private async Task GoToCallMeBack()
        {
            await NavigationService.Close(this);
            // The typed number is passed as the string that OfferCallMeBackViewModel.Prepare
            // stores as NumberToCallBack.
            await NavigationService.Navigate<OfferCallMeBackViewModel, string>(PhoneNumber);
        }
    }
}
