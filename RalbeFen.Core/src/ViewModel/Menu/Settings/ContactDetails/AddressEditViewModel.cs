/*
 * Shows a two-page address editor and keeps both pages in step with it. The constructor builds a
 * change-addresses page and a change-contact page through the IoC container and sets each page's
 * ParentViewModel to this host. Each lifecycle call (Initialize, ViewAppeared, ViewDisappeared,
 * ViewDestroy) is passed on to every page in Pages, so the pages follow the host's lifecycle
 * instead of being navigated to on their own.
 */
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Interfaces;
using RalbeFen.Core.Resources;
using MvvmCross;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Menu.Settings.ContactDetails
{
    public class AddressEditViewModel : BaseViewModel, IPagedViewModel
    {
        public override string AnalyticsViewName { get; set; } = "AddressEditView";
        
        public MvxObservableCollection<BasePageViewModel> Pages
        {
            get => _pages;
            set => SetProperty(ref _pages, value);
        }
        private MvxObservableCollection<BasePageViewModel> _pages = new MvxObservableCollection<BasePageViewModel>();

        public AddressEditViewModel()
        {
            Title = Wording.PAGE_SETTINGS_ADDRESSES;

            // The IoC container builds the pages so that their constructor dependencies are
            // resolved, and Pages keeps them in the order listed here.
            var pages = new MvxObservableCollection<BasePageViewModel>
            {
                Mvx.IoCProvider.IoCConstruct<ChangeAddressesViewModel>(),
                Mvx.IoCProvider.IoCConstruct<ChangeContactViewModel>(),
            };

            Pages = pages;
            
            // Every page in the list must derive from BaseAddressViewModel, or this cast throws
            // during construction.
            foreach (BasePageViewModel page in Pages)
            {
                //(!) the parent should always be set as shown below, otherwise, it is impossible to pass info about changes to the AddressViewModel
                ((BaseAddressViewModel)page).ParentViewModel = this;
            }
        }

        public override Task Initialize()
        {
            // Starts each page's Initialize in list order, then returns the base initialization
            // task.
            foreach (BasePageViewModel page in Pages)
            {
                page.Initialize();
            }

            return base.Initialize();
        }

        public override void ViewAppeared()
        {
            base.ViewAppeared();
            
            // The base view model is notified first, then each page in list order; ViewDisappeared
            // and ViewDestroy use the same order.
            foreach (BasePageViewModel page in Pages)
            {
                page.ViewAppeared();
            }
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();
            
            foreach (BasePageViewModel page in Pages)
            {
                page.ViewDisappeared();
            }
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);
            
            foreach (BasePageViewModel page in Pages)
            {
                // The same viewFinishing flag is given to every page, so the pages are torn down
                // the same way the host is.
                page.ViewDestroy(viewFinishing);
            }
        }
    }
}
