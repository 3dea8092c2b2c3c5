/*
 * Container for the paged payment settings screen, holding one page: a CardSettingsViewModel built
 * through the IoC container. It forwards Initialize to every page and runs them together. It also
 * passes the appeared, disappeared and destroy lifecycle calls to each page, after running its own
 * base implementation first.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Interfaces;
using MvvmCross;
using MvvmCross.ViewModels;
using MvvmCross.IoC;

namespace RalbeFen.Core.ViewModel.Menu.Settings.Payments
{
    public class PaymentsSettingsViewModel : BaseViewModel, IPagedViewModel
    {
        public override string AnalyticsViewName
        {
            get { return "PaymentsSettingsView"; }
        }

        /// <summary>
        /// Pages is the list a paged view reads. Each lifecycle override walks it, so any page
        /// added here gets the same calls.
        /// </summary>
        public MvxObservableCollection<BaseViewModel> Pages
        {
            get => _pages;
            set => SetProperty(ref _pages, value);
        }

        private MvxObservableCollection<BaseViewModel> _pages = new MvxObservableCollection<BaseViewModel>();

        public PaymentsSettingsViewModel()
        {
            Title = Wording.PAGE_PAYMENTS_SETTINGS_TITLE;

            // IoCConstruct builds the page and fills its constructor dependencies from the
            // container.
            var cardSettingsViewModel = Mvx.IoCProvider.IoCConstruct<CardSettingsViewModel>();
            // Setting ParentViewModel gives the page a reference back to this container.
            cardSettingsViewModel.ParentViewModel = this;

            Pages = new MvxObservableCollection<BaseViewModel>
            {
                    cardSettingsViewModel
            };
        }

        public override Task Initialize()
        {
            // All pages initialize at the same time. The returned task finishes when every page
            // does, and it faults if any page's task faults.
            return Task.WhenAll(Pages.Select(page => page.Initialize()).ToList());
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();

            foreach (var page in Pages)
            {
                page.ViewAppeared();
            }
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();

            foreach (var page in Pages)
            {
                page.ViewDisappeared();
            }
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // The base call comes first, then each page gets the same viewFinishing flag.
            base.ViewDestroy(viewFinishing);

            foreach (var page in Pages)
            {
                page.ViewDestroy(viewFinishing);
            }
        }
    }
}
