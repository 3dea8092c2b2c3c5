/*
 * Edits a billing account's display name. Prepare copies the item's current name into Name, and
 * ChangeNameCommand is enabled only while Name is non-empty. Saving hides the keyboard, tracks the
 * click, passes the item and new name to the change-account service and then closes the view.
 */
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.ChangeAccount;
using RalbeFen.Core.ViewModel.ChangeAccount.Items;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using MvvmCross.Navigation;
using MvvmCross.ViewModels;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.ChangeAccount
{
    public class EditBillingNameViewModel : BaseViewModel<BillingAccountNameViewModel>
    {
        private readonly IChangeAccountService _changeAccountService;

        private BillingAccountNameViewModel _billingAccountNameViewModel;

        public override string AnalyticsViewName { get; set; } = "EditBillingNameView";

        private readonly MvxInteraction _hideKeyboardInteraction = new MvxInteraction();
        private string _name;

        public string Name
        {
            get => _name;
            set
            {
                // SetProperty returns true only for a changed value, so the command's enabled
                // state is re-checked only then.
                if (SetProperty(ref _name, value))
                    ChangeNameCommand.RaiseCanExecuteChanged();
            }
        }

        public IMvxInteraction HideKeyboardInteraction => _hideKeyboardInteraction;

        public IMvxAsyncCommand ChangeNameCommand { get; set; }

        public EditBillingNameViewModel(IChangeAccountService changeAccountService)
        {
            _changeAccountService = changeAccountService;

            Title = Wording.PAGE_EDIT_BILLING_NAME_TITLE;

            // The command must exist before Prepare assigns Name, because the Name setter calls
            // RaiseCanExecuteChanged on it.
            InitializeCommands();
        }

        public override void Prepare(BillingAccountNameViewModel billingAccountNameViewModel)
        {
            _billingAccountNameViewModel = billingAccountNameViewModel;
            Name = _billingAccountNameViewModel.Name;
        }

        private void InitializeCommands()
        {
            ChangeNameCommand = new MvxAsyncCommand(ChangeNumber, CanExecuteChangeName);
        }

        private async Task ChangeNumber()
        {
            _hideKeyboardInteraction.Raise();
            AnalyticsService.TrackButtonClick("save", AnalyticsViewName);
            // Close is reached only after the rename completes, so an exception here leaves the
            // view open.
            await _changeAccountService.ChangeAccountName(_billingAccountNameViewModel, Name);
            await NavigationService.Close(this);
        }

        private bool CanExecuteChangeName()
        {
            return !string.IsNullOrEmpty(Name);
        }
    }
}
