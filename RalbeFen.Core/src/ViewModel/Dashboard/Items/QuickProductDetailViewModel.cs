/*
 * Product tile for the quick-login dashboard. It is always small, and its account-extend action is
 * whichever full-login command the quick-login factory supplies.
 */
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Services.QuickLogin;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public class QuickProductDetailViewModel : BaseProductDetailViewModel
    {
        private readonly IQuickLoginFactory _quickLoginFactory;

        public QuickProductDetailViewModel(IProductDetailsService productDetailsService,
                                           IShortcutItemsFactory shortcutItemsFactory,
                                           IUserService userService,
                                           IQuickLoginFactory quickLoginFactory)
            : base(productDetailsService, shortcutItemsFactory, userService)
        {
            _quickLoginFactory = quickLoginFactory;
            InitializeAccountExtendCommand();
        }

        public override void Prepare(IDashboardArgs parameter)
        {
            base.Prepare(parameter);
            // Overrides any size that base.Prepare set, so this tile is small for every product
            // type.
            IsLarge = false;
        }

        /// <summary>
        /// Runs in the constructor after the factory is assigned. AnalyticsViewName is read at that
        /// moment, so a value set later does not reach the command.
        /// </summary>
        protected sealed override void InitializeAccountExtendCommand() =>
            AccountExtendCommand = _quickLoginFactory.GetSuitableFullLoginCommand(AnalyticsViewName);
    }
}
