/*
 * Loads the PUK code list from the security service when the view model initializes and exposes it
 * as a bindable collection. Initialize runs LoadPuk through the base error handler. The handler
 * also receives a callback that hides the progress indicator.
 */
using RalbeFen.Core.Model.Menu.Settings.Security;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Services.Settings.Security;
using System.Threading.Tasks;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Security.Puk
{
    public class PukViewModel : BaseViewModel
    {
        private readonly ISecurityService _securityService;

        public override string AnalyticsViewName { get; set; } = "PukView";

        private MvxObservableCollection<CodeInfo> _pukItems = new MvxObservableCollection<CodeInfo>();

        public MvxObservableCollection<CodeInfo> PukItems
        {
            get => _pukItems;
            set => SetProperty(ref _pukItems, value);
        }

        public PukViewModel(ISecurityService securityService)
        {
            _securityService = securityService;

            Title = Wording.PAGE_PUK_TITLE;
        }

        public override Task Initialize()
        {
            return HandleFuncAndErrors(
                LoadPuk,
                () =>
                {
                    IsProgressVisible = false;
                });
        }

        private async Task LoadPuk()
        {
            IsProgressVisible = true;
            // The view model passes itself along with the request. The result replaces the whole
            // collection below, so SetProperty raises one change notification for the view.
            var pukList = await _securityService.GetPukList(this);

            PukItems = new MvxObservableCollection<CodeInfo>(pukList);
        }
    }
}
