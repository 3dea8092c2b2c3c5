/*
 * Shows a text fetched from the regulation source. The constructor sets the page title and a back
 * command that closes the view. Initialize awaits the base initialization first and then assigns
 * the loaded text to Content, whose setter raises the change notification for the bound view.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Sources.Regulations;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Regulations
{
    public class ExternalLibraryLicensesViewModel : BaseViewModel
    {
        private string _content;
        private readonly IRegulationSource _regulationSource;

        public IMvxAsyncCommand GoBackCommand { get; }

        public string Content
        {
            get => _content;
            set => SetProperty(ref _content, value);
        }
        
        public override string AnalyticsViewName { get; set; } = "ExternalLibraryLicensesView";

        public ExternalLibraryLicensesViewModel(IRegulationSource regulationSource)
        {
            _regulationSource = regulationSource;
            
            Title = Wording.PAGE_EXTERNALLIBRARYLICENSE_TITLE;

            GoBackCommand = new MvxAsyncCommand(Close);
        }

        public override async Task Initialize()
        {
            await base.Initialize();

            Content = await _regulationSource.LoadLicensesContent();
        }
    }
}
