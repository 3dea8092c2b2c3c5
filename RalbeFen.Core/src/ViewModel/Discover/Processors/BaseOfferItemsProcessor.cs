/*
 * Fills placeholder text across an offer's configuration from per-offer content of type T, and
 * removes any item whose text cannot be filled. ProcessInternalItems visits main items, buttons,
 * bottom items and then additional info (header items and tab items). Every item goes through
 * ProcessItem, which first fills or removes it and then, depending on its runtime type, handles
 * its nested collection or analytics parameters. Subclasses supply the Process entry point and
 * device-selection handling. Collections are looped over ToList snapshots because items are
 * removed from the live collection during the loop.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Discover.Offers;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.Discover.Offers.Config.AdditionalInfo;
using RalbeFen.Core.Model.Discover.Offers.Config.ActionItems;
using RalbeFen.Core.Model.Discover.Offers.Config.Device;
using RalbeFen.Core.Model.Discover.Offers.Config.TariffSet;
using RalbeFen.Core.ViewModel.Discover.Factories;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public abstract class BaseOfferItemsProcessor<T> : IOfferItemsProcessor<T>, IOfferItemsProcessor
    {
        private readonly IOfferItemTextProcessor<T> _offerItemTextProcessor;
        /// <summary>
        /// Protected so subclasses can resolve placeholders themselves; here it only serves
        /// analytics button parameters.
        /// </summary>
        protected readonly IOfferTextProcessor<T> OfferTextProcessor;

        public abstract IEnumerable<Offer> Process(IEnumerable<Offer> offers);

        protected abstract void ProcessDeviceSelection(OfferDeviceSelection deviceSelection, Offer offer);

        protected BaseOfferItemsProcessor(IOfferTextProcessor<T> offerTextProcessor,
            IOfferItemTextProcessor<T> offerItemTextProcessor)
        {
            OfferTextProcessor = offerTextProcessor;
            _offerItemTextProcessor = offerItemTextProcessor;
        }

        /// <summary>
        /// Mutates offer.Config in place, section by section, in this order.
        /// </summary>
        protected void ProcessInternalItems(Offer offer, T content)
        {
            ProcessMainItems(offer, content);
            ProcessButtons(offer, content);
            ProcessBottomItems(offer, content);
            ProcessAdditionalItems(offer, content);
        }
        
        /// <summary>
        /// Returns true when the item's text was filled, or when the item is an IOfferDocumentItem
        /// even though filling failed. Otherwise it removes the item from items and returns false.
        /// Callers must loop over a copy of items, because this Remove would invalidate a live
        /// enumerator.
        /// </summary>
        protected bool FillTextPropertiesOrRemoveItem<TItemType>(ICollection<TItemType> items, TItemType item, T recommendation)
        {
            if (_offerItemTextProcessor.FillTextProperties(item, recommendation)
                || item is IOfferDocumentItem)
            {
                return true;
            }

            items.Remove(item);

            return false;
        }

        private void ProcessInternalItemsCollection<TItemType>(ICollection<TItemType> collection, T content)
        {
            if (collection == null)
            {
                return;   
            }
            
            // The snapshot lets FillTextPropertiesOrRemoveItem remove entries from collection
            // while the loop runs.
            foreach (var item in collection.ToList())
            {
                FillTextPropertiesOrRemoveItem(collection, item, content);
            }
        }

        /// <summary>
        /// Each value is resolved through TryGetText and written back. A key whose value has an
        /// unresolvable placeholder is removed. Null or empty values count as success and are kept.
        /// Keys are snapshotted because the dictionary is changed inside the loop.
        /// </summary>
        private void ProcessInternalDictionary(Dictionary<string, string> dictionary, T content)
        {
            if (dictionary == null)
            {
                return;
            }
            
            foreach (var key in dictionary.Keys.ToList())
            {
                var result = dictionary[key];
                if (OfferTextProcessor.TryGetText(content, ref result))
                {
                    dictionary[key] = result;
                }
                else
                {
                    dictionary.Remove(key);
                }
            }
        }

        private void ProcessAdditionalItems(Offer offer, T content)
        {
            if (offer.Config.AdditionalInfo == null)
            {
                // Returning here skips both header items and tab items.
                return;
            }
            
            // A null HeaderItems list gives an empty loop, so ProcessItem is never handed a null
            // collection.
            foreach (var headerItem in offer.Config.AdditionalInfo?.HeaderItems?.ToList() ?? new List<IOfferItem>())
            {
                ProcessItem(offer.Config.AdditionalInfo.HeaderItems, headerItem, content, offer);
            }

            if (offer.Config.AdditionalInfo.TabItems == null)
            {
                return;
            }

            // Only the lists inside each entry are changed; keys stay, even when every item in
            // their list is removed.
            foreach (var keyValuePair in offer.Config.AdditionalInfo.TabItems.ToList())
            {
                var tabItems = keyValuePair.Value;
                foreach (var tabItem in tabItems.ToList())
                {
                    ProcessItem(tabItems, tabItem, content, offer);
                }
            }
        }

        private void ProcessButtons(Offer offer, T content)
        {
            foreach (var button in offer.Config.Buttons?.ToList() ?? new List<OfferButton>())
            {
                ProcessItem(offer.Config.Buttons, button, content, offer);
            }
        }

        private void ProcessBottomItems(Offer offer, T content)
        {
            foreach (var bottomItem in offer.Config.BottomItems?.ToList() ?? new List<IOfferItem>())
            {
                ProcessItem(offer.Config.BottomItems, bottomItem, content, offer);
            }
        }

        private void ProcessMainItems(Offer offer, T nbaContent)
        {
            foreach (var item in offer.Config.Items?.ToList() ?? new List<IOfferItem>())
            {
                ProcessItem(offer.Config.Items, item, nbaContent, offer);
            }
        }

        /// <summary>
        /// Returns false when the item was removed, so nested content of removed items is never
        /// visited. Only the first matching case runs. Types not listed only get their own text
        /// filled. Nested collections go through FillTextPropertiesOrRemoveItem rather than
        /// ProcessItem, so items nested two levels deep are not switched on.
        /// </summary>
        protected virtual bool ProcessItem<TItemType>(ICollection<TItemType> collection, TItemType item, T content,
            Offer offer)
        {
            if (!FillTextPropertiesOrRemoveItem(collection, item, content))
            {
                return false;
            }
            
            switch (item)
            {
                case OfferDeviceSelection deviceSelectionItem:
                    // Device selections get their own text first and then subclass-specific
                    // handling with access to the whole offer.
                    ProcessDeviceSelection(deviceSelectionItem, offer);
                    break;
                case OfferTariffSet tariffSetItem:
                    ProcessInternalItemsCollection(tariffSetItem.Items, content);
                    break;
                case OfferDetailsItem additionalDetailsItem:
                    ProcessInternalItemsCollection(additionalDetailsItem.AdditionalDetailsItems, content);
                    break;
                case OfferTags tags:
                    ProcessInternalItemsCollection(tags.Tags, content);
                    break;
                case OfferTile tileItem:
                    ProcessInternalItemsCollection(tileItem.Details, content);
                    break;
                case OfferActionButtonItems actionItem:
                    ProcessInternalItemsCollection(actionItem.Items, content);
                    break;
                case OfferAnalyticsButton analyticsButton:
                    ProcessInternalDictionary(analyticsButton.Parameters, content);
                    break;
            }

            return true;
        }
    }
}
