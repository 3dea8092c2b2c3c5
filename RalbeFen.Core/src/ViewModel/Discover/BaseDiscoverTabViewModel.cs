/*
 * Backs one offer tab of the discover screen. Prepare stores the tab and uses its text as the
 * title. Initialize then asks the subclass's GetSections for the tab's sections and publishes them
 * as OfferItemsCollection. If the returned sections lack consents, a partner-consent prompt is
 * appended to them. If GetSections throws ConsentsNotGivenException, the empty-state wording
 * switches to the no-consents text instead. HasOffers is derived from the consent flag and the
 * section count, and the consents command can reopen the consents screen and then ask the hosting
 * discover view model to refresh.
 */
using System;
using System.Threading.Tasks;
using RalbeFen.Core.Exceptions.AppExceptions.Promotions;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Items;
using RalbeFen.Core.ViewModel.Consents;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.ViewModel.Discover
{
    public abstract class BaseDiscoverTabViewModel : BasePageViewModel<OfferTab>
    {
        private readonly IMvxMessenger _mvxMessenger;
        protected internal OfferTab Tab { get; private set; }

        /// <summary>
        /// Subclasses may override this text; it is read only on the ConsentsNotGivenException path
        /// of InitializeOffers.
        /// </summary>
        public virtual string NoConsentsEmptyStateDescription => Wording.PAGE_DISCOVER_TEMPORARY_MESSAGE;

        private bool _hasConsents = true;

        private string _discoverEmptyTitle = Wording.PAGE_DISCOVER_TEMPORARY_TITLE_EMPTY;

        public string DiscoverEmptyTitle
        {
            get => _discoverEmptyTitle;
            private set => SetProperty(ref _discoverEmptyTitle, value);
        }

        private string _discoverEmptyDescription = Wording.PAGE_DISCOVER_TEMPORARY_MESSAGE_EMPTY;

        public string DiscoverEmptyDescription
        {
            get => _discoverEmptyDescription;
            private set => SetProperty(ref _discoverEmptyDescription, value);
        }

        private OfferItemsCollectionViewModel _offerItemsCollection;

        public OfferItemsCollectionViewModel OfferItemsCollection
        {
            get => _offerItemsCollection;
            private set => SetProperty(ref _offerItemsCollection, value);
        }

        public bool HasConsents
        {
            get => _hasConsents;
            private set
            {
                // HasOffers depends on _hasConsents, so it is re-raised only when the flag
                // actually changes value.
                if (SetProperty(ref _hasConsents, value))
                {
                    RaisePropertyChanged(nameof(HasOffers));
                }
            }
        }

        /// <summary>
        /// False when consents are missing, when no collection is loaded yet, or when the
        /// collection has zero sections; a null collection or section list makes the comparison
        /// false instead of throwing.
        /// </summary>
        public bool HasOffers => _hasConsents && OfferItemsCollection?.OfferSections?.Count > 0;

        public IMvxAsyncCommand GoToConsentsCommand { get; protected set; }

        protected BaseDiscoverTabViewModel(IMvxMessenger mvxMessenger)
        {
            _mvxMessenger = mvxMessenger;
            InitializeCommands();
        }

        public override void Prepare(OfferTab offerTab)
        {
            Tab = offerTab;
            // A null tab or empty text gives an empty title rather than null.
            Title = string.IsNullOrEmpty(Tab?.Text) ? string.Empty : Tab?.Text;
        }

        public override Task Initialize()
        {
            // InitializeOffers runs through HandleFuncAndErrors, which is given a callback that
            // clears the progress indicator.
            return HandleFuncAndErrors(InitializeOffers, () => IsProgressVisible = false);
        }

        private async Task InitializeOffers()
        {
            IsProgressVisible = true;
            try
            {
                var (sectionsHasConsents, offerItemsCollection) = await GetSections();
                if (!sectionsHasConsents)
                {
                    // The prompt becomes one more section, so a tab missing some consents still
                    // has a nonzero section count and can report HasOffers.
                    offerItemsCollection.OfferSections.Add(new PartnerConsentViewModel
                    {
                        Command = GoToConsentsCommand
                    });
                }
                // A successful load resets the consent flag and both empty-state texts, undoing
                // any earlier no-consents state.
                HasConsents = true;
                DiscoverEmptyTitle = Wording.PAGE_DISCOVER_TEMPORARY_TITLE_EMPTY;
                DiscoverEmptyDescription = Wording.PAGE_DISCOVER_TEMPORARY_MESSAGE_EMPTY;
                OfferItemsCollection = offerItemsCollection;
                await RaisePropertyChanged(nameof(HasOffers));
            }
            catch (ConsentsNotGivenException e)
            {
                AnalyticsService.TrackException(e, AnalyticsViewName);
                // The previous OfferItemsCollection stays in place; HasOffers turns false through
                // the consent flag alone.
                HasConsents = false;
                DiscoverEmptyTitle = Wording.PAGE_DISCOVER_TEMPORARY_TITLE;
                DiscoverEmptyDescription = NoConsentsEmptyStateDescription;
            }
        }

        protected abstract Task<(bool sectionsHasConsents, OfferItemsCollectionViewModel offerItemsCollection)>
            GetSections();

        private void InitializeCommands()
        {
            GoToConsentsCommand = new MvxAsyncCommand(async () =>
            {
                var consentsResult = await NavigationService.Navigate<ConsentsViewModel, bool, ConsentsResult>(true, null);
                // A null result, or a result with no changed consent, leaves the flag and the tab
                // untouched.
                if (consentsResult is { IsAnyConsentChanged: true })
                {
                    HasConsents = true;
                    // The refresh message names BaseDiscoverViewModel as its target type.
                    _mvxMessenger.Publish(new RefreshMessage(this, typeof(BaseDiscoverViewModel)));
                }
            });
        }
    }
}
