/*
 * Base for a dashboard tile that shows the active product. Prepare only takes the parent's
 * analytics name, so it must run before Initialize. Initialize runs inside the base class's error
 * wrapper: it clears the error flag, fetches the active product detail, then builds shortcuts from
 * that detail, the analytics name and the active user. Any failure only sets IsError.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    /// <summary>
    /// Product tile of the dashboard: loads the active product's details and its shortcuts; each
    /// subclass decides the size and sets the extend command.
    /// </summary>
    public abstract class BaseProductDetailViewModel : DashboardBaseItemViewModel<IDashboardArgs>
    {
        private readonly IProductDetailsService _productDetailsService;
        private readonly IShortcutItemsFactory _shortcutItemsFactory;
        private readonly IUserService _userService;

        /// <summary>
        /// Protected so subclasses can read the detail directly; writing this field skips the
        /// ProductDetail change notification.
        /// </summary>
        protected ProductDetail _productDetail;

        private bool _isLarge;
        private bool _isError;
        private IEnumerable<ShortcutItem> _shortcutItems;
        private IMvxAsyncCommand _accountExtendCommand;

        public ProductDetail ProductDetail
        {
            get => _productDetail;
            private set => SetProperty(ref _productDetail, value);
        }

        public bool IsLarge
        {
            get => _isLarge;
            protected set => SetProperty(ref _isLarge, value);
        }

        public bool IsError
        {
            get => _isError;
            private set => SetProperty(ref _isError, value);
        }

        public IEnumerable<ShortcutItem> ShortcutItems
        {
            get => _shortcutItems;
            private set => SetProperty(ref _shortcutItems, value);
        }

        public IMvxAsyncCommand AccountExtendCommand
        {
            get => _accountExtendCommand;
            protected set => SetProperty(ref _accountExtendCommand, value);
        }

        protected BaseProductDetailViewModel(IProductDetailsService productDetailsService,
                                             IShortcutItemsFactory shortcutItemsFactory,
                                             IUserService userService)
        {
            _productDetailsService = productDetailsService;
            _shortcutItemsFactory = shortcutItemsFactory;
            _userService = userService;
        }

        public override void Prepare(IDashboardArgs parameter)
        {
            AnalyticsViewName = parameter.ParentAnalyticViewName;
        }

        /// <summary>
        /// The error handler ignores the exception and only sets IsError, so ProductDetail and
        /// ShortcutItems keep whatever they last held. If the fetch fails, both keep their old
        /// values. If only the factory fails, the new detail stays and the old shortcuts remain.
        /// </summary>
        public override Task Initialize() =>
            ExecFuncWithErrorCatch(async () =>
            {
                // Reset first so that a retry after a failure leaves the error state before
                // loading.
                IsError = false;
                ProductDetail = await _productDetailsService.GetActiveProductDetail(this);
                // Reads the backing field assigned on the previous line, so it always sees the
                // just-fetched detail.
                ShortcutItems = _shortcutItemsFactory.CreateItems(_productDetail, AnalyticsViewName, _userService.ActiveUser);
            }, _ => IsError = true);

        /// <summary>
        /// Subclasses implement this to assign AccountExtendCommand through its protected setter
        /// and choose when to call it.
        /// </summary>
        protected abstract void InitializeAccountExtendCommand();
    }
}
