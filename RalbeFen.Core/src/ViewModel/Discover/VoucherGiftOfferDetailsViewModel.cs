/*
 * Shows a gift offer whose reward is a voucher, building on the base gift details flow.
 * SetAdditionalViewModel fills the injected voucher child from GiftInfo, mirrors its progress flag
 * and creates the get-voucher command. The opened and activated states show the voucher and a
 * single main button driven by GiftInfo.ButtonAction. Banner messages from the messenger are shown
 * as error-style text.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.TelvilinPromotion;
using RalbeFen.Utils;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.Products;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Items;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class VoucherGiftOfferDetailsViewModel : GiftOfferDetailsViewModel
    {
        private readonly IMvxMessenger _messenger;
        private readonly IGiftOfferActivateService _giftOfferActivateService;
        private readonly IOfferRichTextFactory _offerRichTextFactory;
        private readonly IOfferActionCommandFactory _offerActionCommandFactory;
        
        /// <summary>
        /// Holds the ShowBannerMessage subscription made in the constructor so that ViewDestroy can
        /// pass it back to the messenger.
        /// </summary>
        private readonly MvxSubscriptionToken _token;

        private IMvxAsyncCommand _getVoucherCommand;

        public IMvxAsyncCommand GetVoucherCommand
        {
            get => _getVoucherCommand;
            private set => SetProperty(ref _getVoucherCommand, value);
        }

        private readonly IOfferVoucherViewModel _voucherViewModel;

        public IOfferVoucherViewModel VoucherViewModel
        {
            get => _voucherViewModel;
            // Assigned only in the constructor; later setup changes the child's properties rather
            // than replacing it.
            private init => SetProperty(ref _voucherViewModel, value);
        }
        
        public override string AnalyticsViewName { get; set; } = "VoucherGiftOfferDetailsView";

        public VoucherGiftOfferDetailsViewModel(
            IGiftOfferService giftOfferService,
            IMvxMessenger messenger,
            IProductsService productsService,
            IGiftOfferActivateService giftOfferActivateService,
            IOfferRichTextFactory offerRichTextFactory,
            IOfferActionCommandFactory offerActionCommandFactory,
            IOfferVoucherViewModel offerVoucherViewModel)
            : base(
                giftOfferService,
                messenger,
                productsService,
                giftOfferActivateService
            )
        {
            _messenger = messenger;
            _giftOfferActivateService = giftOfferActivateService;
            _offerRichTextFactory = offerRichTextFactory;
            _offerActionCommandFactory = offerActionCommandFactory;
            VoucherViewModel = offerVoucherViewModel;
            
            _token = messenger.Subscribe<ShowBannerMessage>(async message =>
            {
                await ShowBanner(message);
            });
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<ShowBannerMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        protected override async Task SetAdditionalViewModel()
        {
            // GiftInfo must already be loaded here, since the voucher fields and the gift status
            // are read from it.
            SetOfferVoucherViewModel(GiftOffer);
            VoucherViewModel.PropertyChanged += VoucherViewModelOnPropertyChanged;
            // Order matters: the voucher is fetched first, then the gift is activated with the
            // offer's Uuid, and finally a RefreshMessage targeting BaseDiscoverViewModel makes
            // derived screens reload. An exception in an earlier step stops the later ones.
            GetVoucherCommand = new MvxAsyncCommand(async () =>
            {
                await VoucherViewModel.GetVoucherCommand.ExecuteAsync();
                await _giftOfferActivateService.ActivateVoucherGift(GiftInfo, GiftOffer.Uuid);
                _messenger.Publish(new RefreshMessage(this, typeof(BaseDiscoverViewModel)));
            });
            await VoucherViewModel.StartInitialization();

        }

        protected override Task<BaseProductInfo> GetSelectedProduct()
        {
            // Not in voucher
            return Task.FromResult<BaseProductInfo>(null);
        }

        protected override void SetOpenedGiftValues()
        {
            // Base values are set first so that the voucher-specific flags and button below take
            // precedence.
            base.SetOpenedGiftValues();
            
            IsVoucherVisible = true;
            
            MainButtonText = GiftInfo.ButtonAction.Text;
            MainButtonCommand = CreateMainButtonCommand();
            ShowProductSelector = false;
            IsSecondButtonVisible = false;
        }

        protected override void SetActivatedGiftValues()
        {
            base.SetActivatedGiftValues();
            
            IsVoucherVisible = true;

            IsSecondButtonVisible = false;
            // Unlike the opened state, the activated state also forces the main button visible.
            IsMainButtonVisible = true;
            ShowProductSelector = false;

            MainButtonText = GiftInfo.ButtonAction.Text;
            MainButtonCommand = CreateMainButtonCommand();
        }
        
        private MvxAsyncCommand CreateMainButtonCommand()
        {
            // The action command is created from GiftInfo.ButtonAction on each tap rather than
            // once, so it uses the GiftInfo current at that moment. The second delegate passed to
            // HandleFuncAndErrors sets IsProgressVisible to false.
            return new MvxAsyncCommand(
                () => HandleFuncAndErrors(() => _offerActionCommandFactory.Create(GiftInfo.ButtonAction, GiftOffer).ExecuteAsync(),
                    () => IsProgressVisible = false));
        }

        private async Task ShowBanner(ShowBannerMessage message)
        {
            await ExecuteOrRememberFunction(() =>
            {
                // Clearing ErrorMessage before assigning the text means an identical repeated
                // message still passes through a different value first.
                ErrorMessage = string.Empty;
                ErrorMessageIcon = message.Icon;
                ErrorMessage = message.Text;
                return Task.CompletedTask;
            });
        }
        
        private void SetOfferVoucherViewModel(BasePromotion giftOffer)
        {
            VoucherViewModel.Title = GiftInfo.Voucher.Title;
            // The voucher image is shown when the config allows it or whenever the gift is already
            // Activated.
            VoucherViewModel.IsVoucherImageVisible = GiftInfo.Voucher.IsVoucherImageVisible || GiftInfo.Status == GiftStatus.Activated;
            VoucherViewModel.Description = _offerRichTextFactory.CreateRichText(GiftInfo.Voucher.Description, giftOffer);
            VoucherViewModel.Voucher = GiftInfo.Voucher.Voucher;
            VoucherViewModel.OfferVoucher = GiftInfo.Voucher;
        }

        private void VoucherViewModelOnPropertyChanged(object sender, System.ComponentModel.PropertyChangedEventArgs e)
        {
            // The sender is cast to BaseViewModel, and only its IsProgressVisible changes are
            // copied to this view model.
            var viewModel = (BaseViewModel)sender;
            if (e.PropertyName == nameof(viewModel.IsProgressVisible))
            {
                IsProgressVisible = viewModel.IsProgressVisible;
            }
        }
    }
}
