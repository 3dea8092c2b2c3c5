/*
 * Product tile for the full-login dashboard. It sizes itself from the product in the dashboard
 * arguments and wires the account-extend action to the retention command factory.
 */
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Services.RemoteAction.Factories;

namespace RalbeFen.Core.ViewModel.Dashboard.Items
{
    public class ProductDetailViewModel : BaseProductDetailViewModel
    {
        private readonly IRetentionCommandFactory _retentionCommandFactory;
        
        public ProductDetailViewModel(IProductDetailsService productDetailsService,
                                      IShortcutItemsFactory shortcutItemsFactory,
                                      IUserService userService,
                                      IRetentionCommandFactory retentionCommandFactory)
            : base(productDetailsService, shortcutItemsFactory, userService)
        {
            _retentionCommandFactory = retentionCommandFactory;
            InitializeAccountExtendCommand();
        }

        public override void Prepare(IDashboardArgs parameter)
        {
            base.Prepare(parameter);

            if (parameter is not DashboardWithProductArgs { Product: var product })
                return;

            // Large for any postpaid product and for Video or Neostrada types, whatever their
            // billing. Arguments without a product return early and keep the size the base class
            // set.
            IsLarge = product.IsPostpaid || product.Type is CoreProductType.Video or CoreProductType.Neostrada;
        }

        /// <summary>
        /// Called from the constructor after the factory field is assigned. The lambda reads
        /// _productDetail only when the command executes, so it uses whatever product detail is
        /// loaded by then.
        /// </summary>
        protected sealed override void InitializeAccountExtendCommand() =>
            AccountExtendCommand = new MvxAsyncCommand(() =>
                _retentionCommandFactory.CreateRetentionGhostActionTask(_productDetail.Product, this));
    }
}
