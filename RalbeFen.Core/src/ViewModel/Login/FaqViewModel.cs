/*
 * Lists every FAQ entry as FaqItemViewModel items. Initialize asks the FAQ service for the items,
 * passing this screen's analytics name, and replaces the collection before calling the base
 * Initialize.
 */
using System.Collections.ObjectModel;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Services.Faq;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel.Faq;
using System.Threading.Tasks;

namespace RalbeFen.Core.ViewModel.Login
{
    public class FaqViewModel : BaseViewModel
    {
        #region Attributes and properties

        private readonly IFaqService _faqService;

        private ObservableCollection<FaqItemViewModel> _faqQuestions =
            new ObservableCollection<FaqItemViewModel>();
        public ObservableCollection<FaqItemViewModel> FaqQuestions
        {
            get => _faqQuestions;
            set => SetProperty(ref _faqQuestions, value);
        }

        public override string AnalyticsViewName { get; set; } = "FaqQuestionsView";

        #endregion // Attributes and properties

        #region Constructors

        public FaqViewModel(IFaqService faqService)
        {
            _faqService = faqService;
            Title = Wording.PAGE_LOGIN_FAQ_TITLE;
        }

        #endregion // Constructors

        #region Life cycle management

        public override async Task Initialize()
        {
            // Assigning a new collection through the setter raises one change notification for
            // FaqQuestions, so the bound list reloads all items at once.
            FaqQuestions = new ObservableCollection<FaqItemViewModel>(_faqService.GetFaqQuestions(AnalyticsViewName));
            await base.Initialize();
        }
        #endregion // Life cycle management
    }
}
