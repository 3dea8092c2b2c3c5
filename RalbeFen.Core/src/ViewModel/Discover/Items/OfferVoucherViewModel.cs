/*
 * Shows an offer voucher code that is fetched on demand through the base class's Initialize, with
 * LoadData overridden to fill the voucher from the document service. Initialize only loads when
 * the image is visible and a slug name is set; otherwise the get-voucher button triggers the load.
 * OnError resets the flags and publishes an error banner. Copying puts the code on the clipboard,
 * and both buttons send click analytics.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.TelvilinDocument;
using RalbeFen.Core.Utils;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Discover.Factories;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferVoucherViewModel : BaseOfferManualInitializationItemViewModel, IOfferVoucherViewModel
    {
        private readonly IMvxMessenger _messenger;
        private readonly IOfferDocumentItemService _offerDocumentItemService;
        private readonly ITelvilinAnalyticsHandler _telvilinAnalyticsHandler;
        private readonly IOfferRichTextFactory _offerRichTextFactory;

        /// <summary>
        /// Example: image visible with a slug name set gives true; if either is missing, Initialize
        /// skips loading. Reading this needs OfferVoucher to be non-null.
        /// </summary>
        private bool CanInitialize => IsVoucherImageVisible && !string.IsNullOrEmpty(OfferVoucher.NbaFilledElementSlugName);

        private bool _isVoucherImageVisible;
        public bool IsVoucherImageVisible
        {
            get => _isVoucherImageVisible;
            set => SetProperty(ref _isVoucherImageVisible, value);
        }

        private string _voucher;
        public string Voucher
        {
            get => _voucher;
            set => SetProperty(ref _voucher, value);
        }

        public OfferVoucher OfferVoucher { get; set; }

        private RichText _description;
        public RichText Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }

        public IMvxAsyncCommand GetVoucherCommand { get; private set; }
        public IMvxCommand CopyCommand { get; private set; }

        public override string InfoText => Wording.VOUCHER_ERROR_MESSAGE;

        public override bool NeedsParentProgress => true;

        /// <summary>
        /// Fixed true, whatever the loading state.
        /// </summary>
        public override bool IsValid => true;

        public override string AnalyticsViewName => "OfferDetailsView";

        public OfferVoucherViewModel(
            IClipBoardService clipBoardService,
            IMvxMessenger messenger,
            IOfferDocumentItemService offerDocumentItemService,
            ITelvilinAnalyticsHandler telvilinAnalyticsHandler,
            IOfferRichTextFactory offerRichTextFactory)
        {
            _messenger = messenger;
            _offerDocumentItemService = offerDocumentItemService;
            _telvilinAnalyticsHandler = telvilinAnalyticsHandler;
            _offerRichTextFactory = offerRichTextFactory;
            InitializeCommands(clipBoardService);
        }
        
        public override Task Initialize()
        {
            // When loading is not possible yet, this returns a completed task without fetching;
            // GetVoucherCommand can still load later by calling base.Initialize directly.
            return CanInitialize ? base.Initialize() : Task.CompletedTask;
        }

        protected override async Task LoadData()
        {
	        IsProgressVisible = true;
	        // The current OfferVoucher is the template to fill; on success it is replaced by the
	        // filled result at the end.
	        var documentResult = await _offerDocumentItemService.GetDocumentAndFillItem<OfferVoucher>(OfferVoucher);
	        if (!documentResult.HasResult)
	        {
		        // Progress is turned off before throwing so it does not stay visible; the
		        // exception carries the slug name, or null when OfferVoucher is null.
		        IsProgressVisible = false;
		        throw new IncorrectVoucherException(OfferVoucher?.NbaFilledElementSlugName);
	        }

			Voucher = documentResult.Result.Voucher;
			Description = _offerRichTextFactory.CreateRichText(documentResult.Result.Description, null);
			Title = documentResult.Result.Title;
            OfferVoucher = documentResult.Result;
			IsProgressVisible = false;
		}

        protected override void OnError()
        {
            base.OnError();

            IsProgressVisible = false;
            // Hiding the image also makes CanInitialize false until the image is shown again.
            IsVoucherImageVisible = false;
            _messenger.Publish(new ShowBannerMessage(this, InfoText, AlertIcon.Error));
        }

        private void InitializeCommands(IClipBoardService clipBoardService)
        {
            GetVoucherCommand = new MvxAsyncCommand(async () =>
            {
                // Calls base.Initialize directly, bypassing this class's CanInitialize check, so a
                // tap loads the document even while the image is hidden. Without a slug name,
                // nothing is loaded.
                if (!string.IsNullOrEmpty(OfferVoucher.NbaFilledElementSlugName))
                {
                    await base.Initialize();
                }

                // If loading ended in error, the image is not toggled and no analytics are sent.
                if (LoadingState == Enums.LoadingState.Error)
                {
                    return;
                }

                // Toggles rather than sets, so a second tap hides the code again.
                IsVoucherImageVisible = !IsVoucherImageVisible;
                TrackVoucherButtonClick("showVoucherCode");
            });

            CopyCommand = new MvxCommand(() =>
            {
                // The click is tracked before copying, so it is recorded even when the clipboard
                // call reports failure; in that case no banner is shown.
                TrackVoucherButtonClick("copyVoucherCode");
                if (!clipBoardService.SetClipboardString(Voucher))
                {
                    return;
                }

                _messenger.Publish(new ShowBannerMessage(this, Wording.VOUCHER_COPY_INF_MESSAGE, AlertIcon.Info));
            });
        }

        private void TrackVoucherButtonClick(string eventName)
        {
            // Voucher is still null here if the code has not been loaded yet.
            var analyticsParameters = new Dictionary<string, string>
            {
                { "controlType", "button" },
                { "actionType", eventName }, 
                { "screenName", AnalyticsViewName },
                { "voucherCode", Voucher }
            };
            
            _telvilinAnalyticsHandler.TrackEvent("screen.click", eventName, analyticsParameters);
        }
    }
}
