/*
 * Turns an offer's configuration into an ordered sequence of item view models. The public
 * Create(Offer) emits the photo and the main tags first, then passes the configured item list to
 * the second Create. That overload matches each item against a type switch and emits zero, one or
 * several view models for it. Text fields go through the rich-text factory together with the
 * offer, and buttons get their commands from the action-command factory. Private helpers expand
 * nested collections such as device selections, tariff sets, summaries and tariff-upgrade sets;
 * the last of these picks a card shape from each element's position. Both Create methods are lazy
 * iterators, so nothing is built until the result is enumerated, and each enumeration builds fresh
 * view models.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.ActionItems;
using RalbeFen.Core.Model.Discover.Offers.Config.AdditionalInfo;
using RalbeFen.Core.Model.Discover.Offers.Config.Device;
using RalbeFen.Core.Model.Discover.Offers.Config.Space;
using RalbeFen.Core.Model.Discover.Offers.Config.TariffSet;
using RalbeFen.Core.Model.Discover.Offers.Config.TariffUpgradeSet;
using RalbeFen.Core.Model.Discover.Offers.Config.Text;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Core.ViewModel.Discover.Items;
using RalbeFen.Core.ViewModel.Discover.Items.Device;
using RalbeFen.Core.ViewModel.Discover.Items.OfferTariffUpgradeSetItems;
using MvvmCross;
using MvvmCross.Commands;
using MvvmCross.IoC;
using System;
using System.Collections.Generic;
using System.Linq;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    /// <summary>
    /// Holds no state besides the injected collaborators, and every view model is built only from
    /// the arguments of the current call, so one instance can serve any number of offers.
    /// </summary>
    public class OfferItemsFactory : IOfferItemsFactory
    {
        private readonly IOfferRichTextFactory _offerRichTextFactory;
        private readonly IOfferTagsFactory _offerTagsFactory;
        private readonly IOfferRecommendedHeaderFactory _offerRecommendedHeaderFactory;
        private readonly IOfferActionCommandFactory _offerActionCommandFactory;
        /// <summary>
        /// Container used for view models that take injected dependencies, through IoCConstruct or
        /// ConstructAndPrepareViewModel; view models without such dependencies are created with
        /// new.
        /// </summary>
        private readonly IMvxIoCProvider _mvxIoCProvider;

        /// <summary>
        /// Only stores the collaborators; no mapping work happens until a Create result is
        /// enumerated.
        /// </summary>
        public OfferItemsFactory(IOfferRichTextFactory offerRichTextFactory, IOfferActionCommandFactory offerActionCommandFactory, IOfferTagsFactory offerTagsFactory, IOfferRecommendedHeaderFactory offerRecommendedHeaderFactory, IMvxIoCProvider mvxIoCProvider)
        {
            _offerRichTextFactory = offerRichTextFactory;
            _offerTagsFactory = offerTagsFactory;
            _offerActionCommandFactory = offerActionCommandFactory;
            _offerRecommendedHeaderFactory = offerRecommendedHeaderFactory;
            _mvxIoCProvider = mvxIoCProvider;
        }

        /// <summary>
        /// Emits at most one photo item and one tags item ahead of the configured items, each only
        /// when its config value is not null. Because this is an iterator, a null offer or config
        /// throws only when enumeration starts, not at the call.
        /// </summary>
        public IEnumerable<IOfferItemViewModel> Create(Offer offer)
        {
            if (offer.Config.Photo is not null)
            {
                // Built through the static Mvx.IoCProvider and prepared with the photo config
                // itself as its parameter.
                yield return Mvx.IoCProvider.ConstructAndPrepareViewModel<OfferPhotoViewModel, OfferPhoto>(offer.Config.Photo);
            }

            if (offer.Config.MainTags is not null)
            {
                // The tags factory sorts the tags before the view model is prepared with them, so
                // the display order comes from that factory and not from the config.
                yield return Mvx.IoCProvider.ConstructAndPrepareViewModel<OfferTagsViewModel, OfferTags>(_offerTagsFactory.CreateSortedOfferTags(offer.Config.MainTags));
            }

            // Reuses the item-list overload, so configured items get the same mapping as any other
            // caller of that overload.
            foreach (var offerItemViewModel in Create(offer.Config.Items, offer))
            {
                yield return offerItemViewModel;
            }
        }

        /// <summary>
        /// Maps each config item to its view models, keeping input order. A null sequence yields
        /// nothing. An item whose runtime type fits no case also yields nothing, and each item
        /// matches only the first case its type fits.
        /// </summary>
        public IEnumerable<IOfferItemViewModel> Create(IEnumerable<IOfferItem> offerItems, Offer offer)
        {
            if (offerItems is null)
            {
                yield break;
            }

            foreach (var offerItem in offerItems)
            {
                switch (offerItem)
                {
                    case OfferPhoto offerPhoto:
                        yield return Mvx.IoCProvider.ConstructAndPrepareViewModel<OfferPhotoViewModel, OfferPhoto>(offerPhoto);
                        break;
                    case OfferTags offerTags:
                        // Same mapping as the top-level MainTags, for a tags block placed among
                        // the items.
                        yield return Mvx.IoCProvider.ConstructAndPrepareViewModel<OfferTagsViewModel, OfferTags>(_offerTagsFactory.CreateSortedOfferTags(offerTags));
                        break;
                    case OfferDetailsItem detailsItem:
                        // WithBottomDivider is true only when at least one split-text row follows.
                        // A null list, an empty list, or a list whose first element is null all
                        // give false; a list of two rows gives true.
                        var offerDetailsItem = new OfferDetailsItemViewModel
                        {
                            MainText = _offerRichTextFactory.CreateRichText(detailsItem.MainText, offer),
                            MainTextAddition = _offerRichTextFactory.CreateRichText(detailsItem.MainTextAddition, offer),
                            RightSideText = _offerRichTextFactory.CreateRichText(detailsItem.RightSideText, offer),
                            Description = _offerRichTextFactory.CreateRichText(detailsItem.Description, offer),
                            WithBottomDivider = detailsItem.AdditionalDetailsItems?.FirstOrDefault() is not null
                        };

                        // The details row is yielded before its additional rows so that they
                        // appear directly beneath it.
                        yield return offerDetailsItem;

                        // A null AdditionalDetailsItems is treated as empty, and the details row
                        // then stands alone.
                        foreach (var horizontalSplitTextItem in detailsItem.AdditionalDetailsItems ?? new List<OfferHorizontalSplitTextItem>())
                        {
                            yield return PrepareHorizontalSplitTextViewModel(horizontalSplitTextItem, offer);
                        }

                        break;
                    // The single-text items here and below differ only in view model type; each
                    // renders its one text through the rich-text factory with the offer.
                    case OfferSecondaryText offerSecondaryText:
                        yield return new OfferSecondaryTextViewModel
                        {
                            SecondaryText = _offerRichTextFactory.CreateRichText(offerSecondaryText.Text, offer)
                        };
                        break;
                    case OfferHighlightedInfoItem offerHighlightedInfoItem:
                        yield return new OfferHighlightedInfoItemViewModel
                        {
                            Text = _offerRichTextFactory.CreateRichText(offerHighlightedInfoItem.Text, offer)
                        };
                        break;
                    case OfferCartContactDataItem:
                        // Needs no data from the config item; it is built through the container so
                        // that its constructor dependencies are supplied.
                        yield return _mvxIoCProvider.IoCConstruct<OfferCartContactDataViewModel>();
                        break;
                    // Spacer and divider items carry no data, so only their type matters.
                    case OfferSpace:
                        yield return new OfferSpaceViewModel();
                        break;
                    case OfferRecommendedHeader:
                        // The header is built from the offer's NbaContent and not from the config
                        // item. When the factory reports create as false, the item is skipped and
                        // nothing is emitted.
                        var itemViewModel = _offerRecommendedHeaderFactory.TryCreateOfferRecommendedHeaderViewModel(offer.NbaContent, out var create);
                        if (!create)
                        {
                            break;
                        }

                        yield return itemViewModel;
                        break;
                    case OfferSectionDivider:
                        yield return new OfferSectionDividerViewModel();
                        break;

                    case OfferTariffSet offerTariffSet:
                        // The set's title row is emitted even when Items is null; only the rows
                        // beneath it depend on Items.
                        yield return new OfferTariffSetViewModel
                        {
                            Text = _offerRichTextFactory.CreateRichText(offerTariffSet.Title, offer),
                            Icon = offerTariffSet.Icon
                        };
                        if (offerTariffSet.Items is not null)
                        {
                            // CreateTariffSetItem maps lazily, so an unsupported element type
                            // throws ArgumentOutOfRangeException here, during enumeration, after
                            // the title row has already been yielded.
                            foreach (var tariffSetItem in CreateTariffSetItem(offerTariffSet, offer))
                            {
                                yield return tariffSetItem;
                            }
                        }
                        break;
                    case OfferHeaderText offerHeaderText:
                        yield return new OfferHeaderTextViewModel()
                        {
                            Text = _offerRichTextFactory.CreateRichText(offerHeaderText.Text, offer)
                        };
                        break;
                    case OfferActionButtonItems offerActionItems:
                        // Each action item becomes its own button row. A null Items list yields no
                        // rows at all.
                        if (offerActionItems.Items is not null)
                        {
                            foreach (var offerActionItem in offerActionItems.Items)
                            {
                                yield return new OfferActionButtonItemViewModel
                                {
                                    SettingsItem = new SettingsItem(offerActionItem.Text, _offerActionCommandFactory.Create(offerActionItem, offer)),
                                };
                            }
                        }
                        break;
                    case OfferCardWithButtonItem offerCardWithButtonItem:
                        // ButtonText is null when ActionButton is null, and ActionButton is handed
                        // to the command factory unchanged, so that factory also receives the null
                        // case.
                        yield return new OfferCardWithButtonItemViewModel
                        {
                            Title = _offerRichTextFactory.CreateRichText(offerCardWithButtonItem.Title, offer),
                            Description = _offerRichTextFactory.CreateRichText(offerCardWithButtonItem.Description, offer),
                            ButtonText = offerCardWithButtonItem.ActionButton?.Text,
                            Command = _offerActionCommandFactory.Create(offerCardWithButtonItem.ActionButton, offer)
                        };
                        break;
                    case OfferText offerText:
                        yield return new OfferTextViewModel
                        {
                            Text = _offerRichTextFactory.CreateRichText(offerText.Text, offer)
                        };
                        break;
                    case OfferDeviceSelection offerDeviceSelection:
                        // Built through the container and then filled in a fixed order: the
                        // optional switch text, then Prepare with the config, and last the device
                        // list.
                        var offerDeviceSelectionItemViewModel = _mvxIoCProvider.IoCConstruct<OfferDeviceSelectionViewModel>();

                        // When SwitchText is null the property keeps whatever value the newly
                        // constructed instance already holds.
                        if (offerDeviceSelection.SwitchText is not null)
                        {
                            offerDeviceSelectionItemViewModel.SwitchText = _offerRichTextFactory.CreateRichText(offerDeviceSelection.SwitchText, offer);
                        }

                        offerDeviceSelectionItemViewModel.Prepare(offerDeviceSelection);
                        // The device items read SelectCommand after Prepare has run and are
                        // materialised with ToList. Every device row is therefore created now and
                        // shares the command instance read at this point.
                        offerDeviceSelectionItemViewModel.Items = CreateOfferDeviceItems(offerDeviceSelection, offerDeviceSelectionItemViewModel.SelectCommand, offer).ToList();
                        yield return offerDeviceSelectionItemViewModel;
                        break;
                    case OfferButton offerButton:
                        // The config button is kept next to its title and command, so the view
                        // model can read any other setting from it directly.
                        yield return new OfferButtonViewModel
                        {
                            Title = offerButton.Text,
                            OfferButton = offerButton,
                            ActionAsyncCommand = _offerActionCommandFactory.Create(offerButton, offer)
                        };
                        break;
                    case OfferCartButton offerCartButton:
                        // Cart buttons map to the analytics button view model, the same type used
                        // for OfferAnalyticsButton below; both keep their original config in
                        // OfferButton.
                        yield return new OfferAnalyticsButtonViewModel
                        {
                            Title = offerCartButton.Text,
                            OfferButton = offerCartButton,
                            ActionAsyncCommand = _offerActionCommandFactory.Create(offerCartButton, offer)
                        };
                        break;
                    case OfferAnalyticsButton offerAnalyticsButton:
                        yield return new OfferAnalyticsButtonViewModel
                        {
                            Title = offerAnalyticsButton.Text,
                            OfferButton = offerAnalyticsButton,
                            ActionAsyncCommand = _offerActionCommandFactory.Create(offerAnalyticsButton, offer)
                        };
                        break;
                    case OfferVoucher offerVoucher:
                        // Fields are assigned after container construction. Only Description goes
                        // through the rich-text factory, while Title and Voucher are passed
                        // through unchanged.
                        var offerVoucherViewModel = _mvxIoCProvider.IoCConstruct<OfferVoucherViewModel>();
                        offerVoucherViewModel.Title = offerVoucher.Title;
                        offerVoucherViewModel.IsVoucherImageVisible = offerVoucher.IsVoucherImageVisible;
                        offerVoucherViewModel.Description = _offerRichTextFactory.CreateRichText(offerVoucher.Description, offer);
                        offerVoucherViewModel.Voucher = offerVoucher.Voucher;
                        offerVoucherViewModel.OfferVoucher = offerVoucher;

                        yield return offerVoucherViewModel;
                        break;

                    case OfferTile offerTile:
                        // Details are materialised at once, so a tile whose Details is null gets
                        // an empty list and not null.
                        yield return new OfferTileViewModel
                        {
                            PhotoUrl = offerTile.PhotoUrl,
                            HeaderText = _offerRichTextFactory.CreateRichText(offerTile.HeaderText, offer),
                            Details = CreateDetails(offerTile, offer).ToList()
                        };
                        break;
                    case OfferInfo offerInfo:
                        yield return new OfferInfoViewModel
                        {
                            Text = _offerRichTextFactory.CreateRichText(offerInfo.Text, offer)
                        };
                        break;
                    case OfferConsents offerConsents:
                        // The block-level IsSelected is copied from config, and each consent row
                        // is a separate view model built through the container.
                        var offerConsentsViewModel = _mvxIoCProvider.IoCConstruct<OfferConsentsViewModel>();
                        offerConsentsViewModel.TitleText = _offerRichTextFactory.CreateRichText(offerConsents.Title, offer);
                        offerConsentsViewModel.IsSelected = offerConsents.IsSelected;
                        // ConsentId is the zero-based position in Items, so three consents get IDs
                        // 0, 1 and 2, and reordering the config changes the IDs.
                        offerConsentsViewModel.Items = offerConsents.Items
                            .Select((offerConsentsItem, i) =>
                            {
                                var itemViewModel = _mvxIoCProvider.IoCConstruct<OfferConsentItemViewModel>();
                                itemViewModel.ConsentId = i;
                                itemViewModel.Text = _offerRichTextFactory.CreateRichText(offerConsentsItem.Text, offer);
                                itemViewModel.ToolTipText = offerConsentsItem.ToolTipText;
                                return itemViewModel;
                            })
                            .ToList();
                        yield return offerConsentsViewModel;
                        break;
                    case OfferTariffUpgradeSet offerTariffUpgradeSet:
                        if (offerTariffUpgradeSet is null)
                        {
                            break;
                        }
                        // The elements are copied into a list so that the count and each index are
                        // known before any card is built. The count includes elements that no
                        // inner case matches, so such an element still takes up a position even
                        // though it emits nothing.
                        var listOfItems = offerTariffUpgradeSet.Items.ToList();
                        var numberOfElements = listOfItems.Count;

                        for (var i = 0; i < numberOfElements; i++)
                        {
                            switch (listOfItems[i])
                            {
                                case OfferTariffUpgradeSetSeparatorItem separatorItem:
                                    // Only separators pass isSeparationItem, and it matters only
                                    // in middle positions; a separator at the first or last
                                    // position still gets the single, top or bottom shape.
                                    yield return CreateOfferTariffUpgradeSetItems(separatorItem, offer, i, numberOfElements,
                                        OfferTariffUpgradeSetItemType.SeparationItem, true);
                                    break;
                                case OfferTariffUpgradeSetServiceItem serviceItem:
                                    yield return CreateOfferTariffUpgradeSetItems(serviceItem, offer, i, numberOfElements,
                                        OfferTariffUpgradeSetItemType.ServiceItem);
                                    break;
                                case OfferTariffUpgradeSetSummaryItem summaryItem:
                                    yield return CreateOfferTariffUpgradeSetItems(summaryItem, offer, i, numberOfElements,
                                        OfferTariffUpgradeSetItemType.SummaryItem);
                                    break;
                                case OfferTariffUpgradeSetSubServiceItem serviceItem:
                                    yield return CreateOfferTariffUpgradeSetItems(serviceItem, offer, i, numberOfElements,
                                        OfferTariffUpgradeSetItemType.SubServiceItem);
                                    break;
                            }
                        }
                        break;
                    case OfferSummaryV2 offerSummaryV2:
                        // The summary title is emitted first and its rows follow it.
                        yield return new OfferSummaryTitleViewModel
                        {
                            SummaryTitle = _offerRichTextFactory.CreateRichText(offerSummaryV2.Title, offer)
                        };

                        // All rows are built with ToList before the first one is yielded, so an
                        // exception in any row surfaces before any row of this summary is emitted.
                        foreach (var item in CreateOfferSummaryV2Item(offerSummaryV2, offer).ToList())
                        {
                            yield return item;
                        }
                        break;
                    case OfferDelivery:
                        {
                            // The delivery header takes nothing from the config item; only the
                            // item's presence in the list matters.
                            yield return _mvxIoCProvider.IoCConstruct<OfferDeliveryHeaderViewModel>();
                        }
                        break;
                    case OfferRequiredContactDetails offerRequiredContactDetails:
                        var offerRequiredContactDetailsViewModel = _mvxIoCProvider.IoCConstruct<OfferRequiredContactDetailsViewModel>();
                        // Copies the two required flags unchanged.
                        offerRequiredContactDetailsViewModel.IsEmailRequired = offerRequiredContactDetails.IsEmailRequired;
                        offerRequiredContactDetailsViewModel.IsPhoneRequired = offerRequiredContactDetails.IsPhoneRequired;
                        yield return offerRequiredContactDetailsViewModel;
                        break;
                    case OfferContract offerContract:
                        // Prepared without a parameter, and ToolTipText is assigned afterwards, so
                        // Prepare runs before the tooltip from config is set.
                        var offerContractViewModel = _mvxIoCProvider.ConstructAndPrepareViewModel<OfferContractViewModel>();
                        offerContractViewModel.ToolTipText = offerContract.ToolTipText;
                        yield return offerContractViewModel;
                        break;
                    case OfferGbForMsisdns offerGbForMsisdns:
                        // Same order as the contract item: prepare first, then copy Title and
                        // AvailableNumbers unchanged and build Description as rich text.
                        var offerGbForMsisdnsViewModel = _mvxIoCProvider.ConstructAndPrepareViewModel<OfferGbForMsisdnsViewModel>();
                        offerGbForMsisdnsViewModel.Title = offerGbForMsisdns.Title;
                        offerGbForMsisdnsViewModel.Description = _offerRichTextFactory.CreateRichText(offerGbForMsisdns.Description, offer);
                        offerGbForMsisdnsViewModel.AvailableNumbers = offerGbForMsisdns.AvailableNumbers;
                        yield return offerGbForMsisdnsViewModel;
                        break;
                }
            }
        }

        /// <summary>
        /// Maps each device config to a row view model, keeping order. The first case a type fits
        /// wins, and elements of other types are skipped.
        /// </summary>
        private IEnumerable<IOfferDeviceItemViewModel> CreateOfferDeviceItems(OfferDeviceSelection offerDeviceSelection, IMvxCommand<OfferDeviceItemViewModel> selectCommand, Offer offer)
        {
            foreach (var deviceItem in offerDeviceSelection.Items)
            {
                switch (deviceItem)
                {
                    case BaseOfferDevice deviceItem1:
                        var viewModel = new OfferDeviceItemViewModel
                        {
                            TitleText = _offerRichTextFactory.CreateRichText(deviceItem1.Title, offer),
                            Description = _offerRichTextFactory.CreateRichText(deviceItem1.Description, offer),
                            Photo = deviceItem1.Photo,
                            ActionCommand = _offerActionCommandFactory.Create(deviceItem1, offer)
                        };
                        // Prepare receives the command passed in by the caller after the
                        // initializer has run, so every regular device row routes selection
                        // through that same command.
                        viewModel.Prepare(selectCommand);
                        yield return viewModel;
                        break;
                    case OfferGhostDeviceItem deviceItem2:
                        // Ghost entries get no title, description, photo or select command, only a
                        // button text and its action command.
                        yield return new OfferDeviceGhostViewModel()
                        {
                            ButtonText = deviceItem2.ButtonText,
                            ActionCommand = _offerActionCommandFactory.Create(deviceItem2, offer)
                        };
                        break;
                }
            }
        }

        /// <summary>
        /// Unlike the other helpers, this is a LINQ projection and not an iterator. Items must be
        /// non-null when it is called, and each element is mapped only when the result is
        /// enumerated.
        /// </summary>
        private IEnumerable<IOfferItemViewModel> CreateTariffSetItem(OfferTariffSet offerTariffSet, Offer offer)
        {
            return offerTariffSet.Items.Select<IOfferTariffSetItem, IOfferItemViewModel>(offerTariffSetItem =>
            {
                switch (offerTariffSetItem)
                {
                    case OfferTariffSetItem offerTariffSetDetailsItem:
                        return new OfferTariffSetItemViewModel
                        {
                            Text = _offerRichTextFactory.CreateRichText(offerTariffSetDetailsItem.Title, offer),
                            Value = _offerRichTextFactory.CreateRichText(offerTariffSetDetailsItem.Value, offer),
                            ToolTipText = offerTariffSetDetailsItem.ToolTipText
                        };
                    case OfferTariffSetSummaryItem offerTariffSetSummaryItem:
                        return new OfferTariffSetSummaryItemViewModel()
                        {
                            Text = _offerRichTextFactory.CreateRichText(offerTariffSetSummaryItem.Title, offer),
                            Value = _offerRichTextFactory.CreateRichText(offerTariffSetSummaryItem.Value, offer)
                        };
                    default:
                        // Any element type other than the two above makes enumeration throw rather
                        // than skipping it, unlike the switches in the other helpers.
                        throw new ArgumentOutOfRangeException(nameof(offerTariffSetItem), offerTariffSetItem, null);
                }
            });
        }

        /// <summary>
        /// Maps each summary element to a row. Only plain summary items and device summary items
        /// are handled, and all other types are skipped.
        /// </summary>
        private IEnumerable<OfferSummaryV2ItemViewModel> CreateOfferSummaryV2Item(OfferSummaryV2 offerSummaryV2, Offer offer)
        {
            foreach (var item in offerSummaryV2.Items)
            {
                switch (item)
                {
                    case OfferSummaryV2Item summaryItem:
                        yield return new OfferSummaryV2ItemViewModel
                        {
                            SummaryItemTitle = _offerRichTextFactory.CreateRichText(summaryItem.Title, offer),
                            Description = _offerRichTextFactory.CreateRichText(summaryItem.Description, offer)
                        };
                        break;
                    case OfferDeviceSummaryItem deviceSummaryItem:
                        yield return CreateOfferDeviceSummaryItemViewModel(deviceSummaryItem, offer);
                        break;
                }
            }
        }

        /// <summary>
        /// Unlike the plain summary row built with new, this one is built through the container,
        /// and its texts are then assigned one by one.
        /// </summary>
        private OfferDeviceSummaryItemViewModel CreateOfferDeviceSummaryItemViewModel(OfferDeviceSummaryItem offerDeviceSummaryItem, Offer offer)
        {
            var offerDeviceSummaryItemViewModel = _mvxIoCProvider.IoCConstruct<OfferDeviceSummaryItemViewModel>();
            offerDeviceSummaryItemViewModel.SummaryItemTitle = _offerRichTextFactory.CreateRichText(offerDeviceSummaryItem.Title, offer);
            offerDeviceSummaryItemViewModel.Description = _offerRichTextFactory.CreateRichText(offerDeviceSummaryItem.Description, offer);
            // OriginalName is seeded with the Description value just built, so the two start out
            // equal.
            offerDeviceSummaryItemViewModel.OriginalName = offerDeviceSummaryItemViewModel.Description;
            return offerDeviceSummaryItemViewModel;
        }

        /// <summary>
        /// Builds the start and end texts of one split row with the rich-text factory and sets no
        /// other fields.
        /// </summary>
        private OfferHorizontalSplitTextViewModel PrepareHorizontalSplitTextViewModel(OfferHorizontalSplitTextItem horizontalSplitTextItem, Offer offer)
        {
            var offerHorizontalSplitTextViewModel = new OfferHorizontalSplitTextViewModel
            {
                StartText = _offerRichTextFactory.CreateRichText(horizontalSplitTextItem.StartText, offer),
                EndText = _offerRichTextFactory.CreateRichText(horizontalSplitTextItem.EndText, offer),
            };

            return offerHorizontalSplitTextViewModel;
        }

        /// <summary>
        /// Returns a lazy projection, or an empty list when Details is null; the caller
        /// materialises the result.
        /// </summary>
        private IEnumerable<RichText> CreateDetails(OfferTile offerTile, Offer offer)
            => offerTile.Details?.Select(detail => _offerRichTextFactory.CreateRichText(detail.Text, offer)) ?? new List<RichText>();

        /// <summary>
        /// Chooses the card shape from the element's position. Index 0 of a one-element set gets
        /// all corners, index 0 of a longer set gets top corners, and the last index gets bottom
        /// corners. A middle separator gets indentation, and any other middle element gets no
        /// corners. For four elements [service, separator, service, summary] the shapes are top,
        /// indentation, without corners and bottom.
        /// </summary>
        private IOfferItemViewModel CreateOfferTariffUpgradeSetItems(OfferTariffUpgradeSetItem offerTariffUpgradeSetItem, Offer offer, int indicator, int numberOfItems, OfferTariffUpgradeSetItemType type, bool isSeparationItem = false)
        {
            if (indicator == 0)
            {
                if (numberOfItems == 1)
                {
                    return CreateWithCornersCardItem(offerTariffUpgradeSetItem, offer, type);
                }

                if (numberOfItems > 1)
                {
                    return CreateTopCardItem(offerTariffUpgradeSetItem, offer, type);
                }
            }

            // Index 0 has already returned above for any count the caller's loop produces, so this
            // matches only the last index of a set with two or more elements.
            if (indicator == numberOfItems - 1)
            {
                return CreateBottomCardItem(offerTariffUpgradeSetItem, offer, type);
            }

            if (isSeparationItem)
            {
                return CreateWithIndentationCardItem(offerTariffUpgradeSetItem, offer, type);
            }

            return CreateWithoutCornersCardItem(offerTariffUpgradeSetItem, offer, type);
        }

        /// <summary>
        /// The five shape builders are identical apart from the view model class. Each renders
        /// Title, Description and Value as rich text, passes Icon unchanged and forwards the item
        /// type.
        /// </summary>
        private OfferTariffUpgradeSetTopCornersItemViewModel CreateTopCardItem(OfferTariffUpgradeSetItem offerTariffUpgradeSetItem, Offer offer, OfferTariffUpgradeSetItemType type)
            => new OfferTariffUpgradeSetTopCornersItemViewModel(_offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Title, offer),
                offerTariffUpgradeSetItem.Icon,
                _offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Description, offer),
                _offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Value, offer),
                type);

        /// <summary>
        /// Bottom card, used for the last element of a set with several elements.
        /// </summary>
        private OfferTariffUpgradeSetBottomCornersItemViewModel CreateBottomCardItem(OfferTariffUpgradeSetItem offerTariffUpgradeSetItem, Offer offer, OfferTariffUpgradeSetItemType type)
            => new OfferTariffUpgradeSetBottomCornersItemViewModel(_offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Title, offer),
                offerTariffUpgradeSetItem.Icon,
                _offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Description, offer),
                _offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Value, offer),
                type);

        /// <summary>
        /// Fully rounded card, used when the set has exactly one element.
        /// </summary>
        private OfferTariffUpgradeSetWithCornersItemViewModel CreateWithCornersCardItem(OfferTariffUpgradeSetItem offerTariffUpgradeSetItem, Offer offer, OfferTariffUpgradeSetItemType type)
            => new OfferTariffUpgradeSetWithCornersItemViewModel(_offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Title, offer),
                offerTariffUpgradeSetItem.Icon,
                _offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Description, offer),
                _offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Value, offer),
                type);

        /// <summary>
        /// Indented card, used for a separator in a middle position.
        /// </summary>
        private OfferTariffUpgradeSetWithIndentationItemViewModel CreateWithIndentationCardItem(OfferTariffUpgradeSetItem offerTariffUpgradeSetItem, Offer offer, OfferTariffUpgradeSetItemType type)
            => new OfferTariffUpgradeSetWithIndentationItemViewModel(_offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Title, offer),
                offerTariffUpgradeSetItem.Icon,
                _offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Description, offer),
                _offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Value, offer),
                type);

        /// <summary>
        /// Default middle card, used for every element that is not a separator.
        /// </summary>
        private OfferTariffUpgradeSetWithoutCornersItemViewModel CreateWithoutCornersCardItem(OfferTariffUpgradeSetItem offerTariffUpgradeSetItem, Offer offer, OfferTariffUpgradeSetItemType type)
            => new OfferTariffUpgradeSetWithoutCornersItemViewModel(_offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Title, offer),
                offerTariffUpgradeSetItem.Icon,
                _offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Description, offer),
                _offerRichTextFactory.CreateRichText(offerTariffUpgradeSetItem.Value, offer),
                type);
    }
}
