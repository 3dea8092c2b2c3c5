/*
 * Base for dashboard summary views that load a list of summary item view models and reload on
 * RefreshMessage broadcasts. Subclasses supply LoadSummaryInfoViewModels, which Initialize runs
 * once behind the progress flag, and RefreshAction, which handles each refresh message.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Summaries;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items._base
{
    public abstract class DashboardBaseSummaryInfoViewModel : DashboardBaseItemViewModel<IDashboardArgs>
    {
        private readonly MvxSubscriptionToken _token;
        private MvxObservableCollection<ISummaryItemViewModel> _summaryItemViewModels;

        protected IMvxMessenger Messenger { get; }
        protected bool CanFakeRefreshInvoices { get; set; }
        protected bool CanFakeRefreshAccountCurrentCosts { get; set; }

        public MvxObservableCollection<ISummaryItemViewModel> SummaryItemViewModels
        {
            get => _summaryItemViewModels;
            set => SetProperty(ref _summaryItemViewModels, value);
        }

        public DashboardBaseSummaryInfoViewModel(IMvxMessenger messenger)
        {
            Messenger = messenger;
            // The handler runs on a thread-pool thread and calls RefreshAction anew for each
            // message, so a subclass may return a different delegate each time. The token is kept
            // so ViewDestroy can unsubscribe.
            _token = Messenger.SubscribeOnThreadPoolThread<RefreshMessage>(message => RefreshAction().Invoke(message));
        }

        public override async Task Initialize()
        {
            IsProgressVisible = true;
            await LoadSummaryInfoViewModels();
            IsProgressVisible = false;
        }

        protected abstract System.Action<RefreshMessage> RefreshAction();

        public override void Prepare(IDashboardArgs parameter)
        {
            // need for the Mobile analytics
            AnalyticsViewName = parameter.ParentAnalyticViewName;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // Unsubscribes before the base teardown, passing the viewFinishing flag to the
            // messenger extension.
            Messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        protected abstract Task LoadSummaryInfoViewModels();
    }
}
