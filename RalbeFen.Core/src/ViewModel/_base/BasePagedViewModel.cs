/*
 * Hosts a set of page view models as tabs. Prepare builds the pages and selects the first without
 * loading it, Initialize loads the selected page, and picking another index loads that page in the
 * background the first time. Lifecycle calls on the host are passed on to every page.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel.Interfaces;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel._base
{
    public abstract class BasePagedViewModel : BaseViewModel, IPagedViewModel
    {
        #region Variables

        private MvxObservableCollection<BasePageViewModel> _pages = new MvxObservableCollection<BasePageViewModel>();

        private int _selectedIndex;
        
        #endregion
        
        #region Functions

        protected abstract MvxObservableCollection<BasePageViewModel> CreatePages();

        #endregion

        #region Properties

        public MvxObservableCollection<BasePageViewModel> Pages
        {
            get => _pages;
            set => SetProperty(ref _pages, value);
        }

        /// <summary>
        /// The setter stores the index and starts SelectPage, but it raises no change notification.
        /// </summary>
        public int SelectedIndex
        {
            get => _selectedIndex;
            set
            {
                _selectedIndex = value;
                SelectPage(_selectedIndex);
            }
        }

        #endregion

        #region Abstract methods implementations

        /// <summary>
        /// Loads the selected page directly without checking IsInitialized. If Pages is empty, the
        /// indexer throws.
        /// </summary>
        public override Task Initialize() => Pages[SelectedIndex].Initialize();

        public override void ViewAppearing()
        {
            base.ViewAppearing();
            
            Pages.ToList().ForEach(tab => tab.ViewAppearing());
        }

        public override void ViewDisappeared()
        {
            base.ViewDisappeared();

            // Pages receive ViewDisappearing, not ViewDisappeared.
            Pages.ToList().ForEach(tab => tab.ViewDisappearing());
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            base.ViewDestroy(viewFinishing);

            Pages.ToList().ForEach(tab => tab.ViewDestroy(viewFinishing));
        }
        
        #endregion

        #region Public methods

        public override void Prepare()
        {
            Pages = CreatePages();
            SelectIndex(0);
        }

        #endregion

        #region Protected methods

        /// <summary>
        /// Sets only the field, so Prepare can pick page 0 without SelectPage starting a second
        /// load alongside Initialize.
        /// </summary>
        protected void SelectIndex(int index) => _selectedIndex = index;

        private void SelectPage(int index)
        {
            // Indices out of range are ignored. With three pages, index 2 loads its page and index
            // 3 does nothing.
            if (Pages == null || index < 0 || Pages.Count <= index) return; 
            
            // Runs on the thread pool and is not awaited, so the setter returns before the page
            // has finished loading.
            Task.Run(async () =>
            {
                if (!Pages[index].IsInitialized)
                {
                    await Pages[index].Initialize();
                }
            });
        }

        #endregion
    }

    public abstract class BasePagedViewModel<TParameter> : BasePagedViewModel, IMvxViewModel<TParameter>
    {
        public abstract void Prepare(TParameter parameter);
    }
}
