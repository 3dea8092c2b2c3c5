/*
 * Lets the user pick one of the products returned by the offer-contact service and opens the
 * call-back screen for it, or falls back to a free-entry screen. Initialize loads the products.
 * When there are none, it skips the list and redirects straight to
 * OfferCallMeBackAnotherNumberViewModel. Each product gets its own command that closes this screen
 * and passes the product's BusinessId. So the call-back screen receives either a business id from
 * here or a typed number from the entry screen.
 */
using System.Linq;
using System.Threading.Tasks;
using MvvmCross.Commands;
using MvvmCross.ViewModels;
using RalbeFen.Core.Model;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.OfferContact;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class OfferCallMeBackChooseNumberViewModel : BaseViewModel
    {
        private readonly IOfferContactService _offerContactService;

        public IMvxAsyncCommand AnotherNumberCommand { get; set; }

        private MvxObservableCollection<ProductInfoWithCommand> _products = new MvxObservableCollection<ProductInfoWithCommand>();
        public MvxObservableCollection<ProductInfoWithCommand> Products
        {
            get => _products;
            set => SetProperty(ref _products, value);
        }

        public override string AnalyticsViewName { get; set; } = "OfferCallMeBackChooseNumberView";

        public OfferCallMeBackChooseNumberViewModel(IOfferContactService offerContactService)
        {
            Title = Wording.PAGE_OFFER_CALL_ME_BACK_CHOOSE_NUMBER_TITLE;

            _offerContactService = offerContactService;

            InitCommands();
        }

        private void InitCommands()
        {
            // This is the manual way out to typing a different number. It closes this screen
            // before opening the entry screen.
            AnotherNumberCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Close(this);
                await NavigationService.Navigate<OfferCallMeBackAnotherNumberViewModel>();
            });
        }

        public override Task Initialize()
        {
            return LoadProducts();
        }

        private async Task LoadProducts()
        {
            // ToList enumerates the service result once. That way the objects that receive
            // commands below are the same instances later shown in Products.
            var productInfoItemsForOffers = _offerContactService.GetProductInfoItemsForOffers().ToList();
            if (!productInfoItemsForOffers.Any())
            {
                // ExecuteOrRememberFunction comes from the base class. The same
                // close-then-navigate pair as AnotherNumberCommand runs through it. Products stays
                // as the empty collection it was initialized with.
                await ExecuteOrRememberFunction(async () =>
                {
                    await NavigationService.Close(this);
                    await NavigationService.Navigate<OfferCallMeBackAnotherNumberViewModel>();
                });
                return;
            }

            foreach (var product in productInfoItemsForOffers)
            {
                // The foreach variable is fresh on each iteration, so each command keeps its own
                // product's BusinessId.
                product.Command = new MvxAsyncCommand(async () =>
                {
                    await GoToCallMeBack(product.Product.BusinessId);
                });
            }

            // Assigning a new collection through the setter raises a single property-change
            // notification for the whole list.
            Products = new MvxObservableCollection<ProductInfoWithCommand>(productInfoItemsForOffers);
        }

        private async Task GoToCallMeBack(string productBusinessId)
        {
            await NavigationService.Close(this);
            await NavigationService.Navigate<OfferCallMeBackViewModel, string>(productBusinessId);
        }
    }
}
