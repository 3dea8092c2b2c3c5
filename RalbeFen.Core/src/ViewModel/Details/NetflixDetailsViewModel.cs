/*
 * Shows the details of an OTT contract product and, when the caller asks for it, sends the
 * activation email alongside the first load. Prepare stores the product and the flag. Initialize
 * runs the download and the optional send together. The download attaches commands to the item
 * objects the service returns. A messenger subscription made in the constructor reruns Initialize
 * on a thread-pool thread for each OttContractRefreshMessage until ViewDestroy releases it. The
 * loaded subscription status is kept in a field so the change-package command can run only while
 * it is Active.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Alerts;
using RalbeFen.Core.ViewModel.Details.Items;
using RalbeFen.Core.ViewModel.Netflix;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Details
{
    public class NetflixDetailsViewModel : BaseViewModel<(Product makeNetflixAvailableProduct, bool willSendActivationEmailForNewUserAutomatically)>
    {
        /// <summary>
        /// An MvvmCross messenger subscription lives only while its token is referenced. The token
        /// is therefore held in this field and handed back in ViewDestroy.
        /// </summary>
        private readonly MvxSubscriptionToken _token;

        private readonly IOttContractDetailsService _productDetailsService;
        private readonly IPlatformUtils _platformUtils;
        private readonly IMvxMessenger _messenger;

        private Product _product;
        private MvxObservableCollection<IAccountDetailsItem> _items;
        public MvxObservableCollection<IAccountDetailsItem> Items
        {
            get => _items;
            private set => SetProperty(ref _items, value);
        }

        /// <summary>
        /// Set from the most recently loaded contract and read by CanChangePackage.
        /// </summary>
        private StatusType _currentStatus;

        /// <summary>
        /// Copied from the navigation tuple. When true, Initialize also sends the activation email.
        /// </summary>
        private bool _willSendActivationLink;
        public override string AnalyticsViewName { get; set; } = "NetflixProductDetailsView";

        public NetflixDetailsViewModel(IOttContractDetailsService productDetailsService, IPlatformUtils platformUtils, IMvxMessenger messenger)
        {
            _productDetailsService = productDetailsService;
            _platformUtils = platformUtils;
            _messenger = messenger;

            Title = Wording.PAGE_DETAILS_TITLE;

            _token = _messenger.SubscribeOnThreadPoolThread<OttContractRefreshMessage>(async message => await Initialize());
        }

        public override void Prepare((Product makeNetflixAvailableProduct, bool willSendActivationEmailForNewUserAutomatically) parameter)
        {
            if (parameter.makeNetflixAvailableProduct == null)
            {
                return;
            }
            _product = parameter.makeNetflixAvailableProduct;
            _willSendActivationLink = parameter.willSendActivationEmailForNewUserAutomatically;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // The subscription is released before the base teardown, with viewFinishing passed
            // along so the messenger extension decides whether to drop it.
            _messenger.UnsubscribeIfViewFinishing<OttContractRefreshMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        public override async Task Initialize()
        {
            // The download is always started, and the email send is added only when requested.
            // Both run concurrently, so the wait is the longer of the two rather than their sum.
            var tasks = new List<Task>() { DownloadNetflixProduct() };
            if (_willSendActivationLink)
            {
                tasks.Add(SendActivatingLinkIfNeeded());
            }
            await Task.WhenAll(tasks);
        }

        private async Task DownloadNetflixProduct()
        {
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                // NewIfNotCached may return stored details, so a status shown right after a refresh
                // message can still be the old one.
                var response = await _productDetailsService.GetOttContractProductDetails(_product, this, DataStrategy.NewIfNotCached);
                // If the response carries no OttDetail, Items and _currentStatus keep their
                // previous values.
                if (response.TryResult(out OttDetail ottContractDetails))
                {
                    _currentStatus = ottContractDetails.SubscriptionStatus;
                    var items = await _productDetailsService.GetAccountDetailsItemsForProduct(_product, ottContractDetails, this);

                    // The service builds the items, and this view model only attaches behaviour.
                    // Only the first activation item gets a command, which reuses the same send
                    // path as the automatic send.
                    var activationCommand = items.OfType<AccountDetailsNetflixActivationItem>().FirstOrDefault();
                    if (activationCommand != null)
                    {
                        activationCommand.Command = new MvxAsyncCommand(SendActivatingLinkIfNeeded);
                    }

                    var buttons = items.OfType<AccountDetailsButtonItem>().ToList();
                    // Commands are attached only when exactly two button items exist. The primary
                    // one changes the package, enabled per CanChangePackage, and the other opens
                    // the information link. With any other count, no button gets a command.
                    if (buttons.Any() && buttons.Count == 2)
                    {
                        buttons.First(button => button.IsPrimary).Command = new MvxAsyncCommand(GoToChangePackage, CanChangePackage);
                        buttons.First(button => !button.IsPrimary).Command = new MvxAsyncCommand(ShowMoreAboutNetflix);
                    }
                    Items = new MvxObservableCollection<IAccountDetailsItem>(items);
                }
            }, () => IsProgressVisible = false, secondButtonAction: () => ExecuteOrRememberFunction(() => NavigationService.Close(this)));
        }

        /// <summary>
        /// Tracks the click, then sends the email through the service. The success alert is shown
        /// only if SendActivationEmail completes without throwing.
        /// </summary>
        private async Task SendActivatingLinkIfNeeded()
        {
            await HandleFuncAndErrors(async () =>
            {
                IsProgressVisible = true;
                AnalyticsService.TrackButtonClick("sendActivationLinkOnEmail", AnalyticsViewName);
                await _productDetailsService.SendActivationEmail(_product, this);

                var args = new AlertArgs(Wording.PAGE_NETFLIX_DETAILS_SUCCESS_ALERT_MESSAGE, AlertIcon.Success, Wording.PAGE_NETFLIX_DETAILS_SUCCESS_ALERT_TITLE, Wording.OK);
                await NavigationService.Navigate<AlertViewModel, AlertArgs, AlertResult>(args);
            }, () => IsProgressVisible = false);
        }

        private Task GoToChangePackage()
        {
            AnalyticsService.TrackButtonClick("goToChangeNetflixPackage", AnalyticsViewName);
            return NavigationService.Navigate<NetflixAvailableVariantsViewModel, Product>(_product);
        }

        /// <summary>
        /// Used as the command's CanExecute. _currentStatus is assigned before the command is
        /// created, so each load decides the button state from the contract it just read.
        /// </summary>
        private bool CanChangePackage() => _currentStatus == StatusType.Active;

        private Task ShowMoreAboutNetflix()
        {
            AnalyticsService.TrackButtonClick("openMoreAboutNetflixUrl", AnalyticsViewName);
            _platformUtils.OpenUrl(RemoteConfigService.NetflixInformationUrl());
            // OpenUrl is synchronous, so a completed task is returned to fit the MvxAsyncCommand
            // signature.
            return Task.FromResult(true);
        }
    }
}
