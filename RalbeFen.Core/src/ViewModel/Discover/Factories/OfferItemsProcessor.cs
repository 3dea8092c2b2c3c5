/*
 * Holds the shared text processor and the helpers that subclasses call from Process to resolve an
 * offer config tree against a recommendation. Every helper goes through
 * FillStringPropertiesOrRemoveItem. That method rewrites each string property through the text
 * processor and removes the element from its owning collection when any text fails. Each helper
 * then removes containers that are left empty. Loops run over ToList copies because removal
 * happens on the live collections during iteration. The order in which sections are visited is up
 * to the subclass.
 */
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.Model.Discover.Config.Device;
using RalbeFen.Core.Model.Discover.Config.Header;
using RalbeFen.Core.Model.Discover.Config.Summary;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using RalbeFen.Core.Model.Discover.Config;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public abstract class OfferItemsProcessor<T> : IOfferItemsProcessor<T>
    {
        private readonly IOfferTextProcessor<T> _offerTextProcessor;

        public abstract Offer Process(Offer offer);

        protected OfferItemsProcessor(IOfferTextProcessor<T> offerTextProcessor)
        {
            _offerTextProcessor = offerTextProcessor;
        }

        /// <summary>
        /// Photo, category name, title and description items are filled directly, and a failure
        /// removes them from the header. OfferOptions items are filled option by option, and other
        /// item types are skipped.
        /// </summary>
        protected void ProcessHeader(T recommendation, OfferHeader offerHeader)
        {
            var items = offerHeader.Items.ToList();
            foreach (var headerItem in items)
            {
                if (!((headerItem is OfferPhoto) || (headerItem is OfferCategoryName) || (headerItem is OfferTitle) ||
                      (headerItem is OfferDescription)))
                {
                    if (!(headerItem is OfferOptions offerOptions))
                    {
                        continue;
                    }

                    offerOptions.Options.ToList().ForEach(o =>
                    {
                        // Returning here leaves only the lambda, so a removed option skips its
                        // label handling and the next option is processed.
                        if (!FillStringPropertiesOrRemoveItem(offerOptions.Options, o, recommendation))
                            return;

                        // A label that can't be resolved is set to null, while the option itself
                        // is kept.
                        if (o.DescriptionLabel != null)
                        {
                            var description = o.DescriptionLabel.Text;
                            if (_offerTextProcessor.TryGetText(recommendation, ref description))
                            {
                                o.DescriptionLabel.Text = description;
                            }
                            else
                            {
                                o.DescriptionLabel = null;
                            }
                        }

                        if (o.AdditionalInfoLabel == null) return;
                        var addInfo = o.AdditionalInfoLabel.Text;

                        if (_offerTextProcessor.TryGetText(recommendation, ref addInfo))
                        {
                            o.AdditionalInfoLabel.Text = addInfo;
                        }
                        else
                        {
                            o.AdditionalInfoLabel = null;
                        }
                    });

                    // The whole OfferOptions item is dropped from the header once every option has
                    // been removed.
                    if (!offerOptions.Options.Any())
                    {
                        offerHeader.Items.Remove(offerOptions);
                    }

                    continue;
                }

                FillStringPropertiesOrRemoveItem(offerHeader.Items, headerItem, recommendation);
            }
        }

        /// <summary>
        /// Treats the device as a section: if any of its own string properties fails, the device is
        /// removed from offerSections.
        /// </summary>
        protected void ProcessDeviceHeader(T firstRecommendation, OfferDevice offerDevice,
            List<IOfferSection> offerSections)
        {
            FillStringPropertiesOrRemoveItem(offerSections, offerDevice, firstRecommendation);
        }

        protected void ProcessSummary(T recommendation, OfferSummary offerSummary, List<IOfferSection> offerSections)
        {
            // If the summary's own strings fail, the summary has already been removed, and its
            // items are not processed.
            if (!FillStringPropertiesOrRemoveItem(offerSections, offerSummary, recommendation))
            {
                return;
            }

            // Tables, buttons, links and action items are each pruned element by element, and the
            // container is removed from the summary when it ends up empty. Other item types are
            // neither processed nor removed.
            offerSummary.Items.ToList().ForEach(item =>
            {
                if (item is OfferTable offerTable)
                {
                    offerTable.Sections.ToList().ForEach(section =>
                    {
                        // A removed table section skips its items. A kept section stays in the
                        // table even if all its items are later removed.
                        if (!FillStringPropertiesOrRemoveItem(offerTable.Sections, section, recommendation))
                        {
                            return;
                        }

                        section.Items.ToList().ForEach(sectionItem =>
                        {
                            FillStringPropertiesOrRemoveItem(section.Items, sectionItem, recommendation);
                        });
                    });

                    if (!offerTable.Sections.Any())
                    {
                        offerSummary.Items.Remove(offerTable);
                    }
                }
                else if (item is OfferButtons offerButtons)
                {
                    offerButtons.Buttons.ToList().ForEach(
                        button =>
                        {
                            FillStringPropertiesOrRemoveItem(offerButtons.Buttons,
                                button,
                                recommendation);
                        });

                    if (!offerButtons.Buttons.Any())
                    {
                        offerSummary.Items.Remove(offerButtons);
                    }
                }
                else if (item is OfferLinks offerLinks)
                {
                    offerLinks.Links.ToList().ForEach(link =>
                    {
                        FillStringPropertiesOrRemoveItem(offerLinks.Links, link, recommendation);
                    });

                    if (!offerLinks.Links.Any())
                    {
                        offerSummary.Items.Remove(offerLinks);
                    }
                }
                else if (item is OfferActionItems offerActionItems)
                {
                    offerActionItems.Items.ToList().ForEach(
                        actionItem =>
                        {
                            FillStringPropertiesOrRemoveItem(
                                offerActionItems.Items,
                                actionItem, recommendation);
                        });


                    if (!offerActionItems.Items.Any())
                    {
                        offerSummary.Items.Remove(offerActionItems);
                    }
                }
            });

            // A summary survives as long as any item remains, including item types the loop above
            // does not touch.
            if (!offerSummary.Items.Any())
            {
                offerSections.Remove(offerSummary);
            }
        }

        /// <summary>
        /// Uses reflection over the item's runtime public properties, and only string-typed ones
        /// are touched. It returns false as soon as one string fails. Properties set before that
        /// point keep their new values on the already-removed item. For example, if Title resolves
        /// but the next string fails, Title is rewritten and the item is still removed.
        /// </summary>
        protected bool FillStringPropertiesOrRemoveItem<TItemType>(ICollection<TItemType> items, TItemType item, T recommendation)
        {
            var properties = item.GetType().GetProperties();
            foreach (var property in properties)
            {
                // Nullable.GetUnderlyingType returns null for anything that isn't Nullable<T>, so
                // the ?? falls back to the declared type; for string this is a plain type
                // comparison.
                if ((Nullable.GetUnderlyingType(property.PropertyType) ?? property.PropertyType) != typeof(string))
                {
                    continue;
                }

                var val = property.GetValue(item, null);
                // A null property value is passed on as null, and the text processor decides
                // whether that counts as success.
                string value = null;
                if (val != null)
                {
                    value = val.ToString();
                }

                if (!_offerTextProcessor.TryGetText(recommendation, ref value))
                {
                    items.Remove(item);
                    return false;
                }

                // Writes back the text processor's output, which may differ from the value read.
                property.SetValue(item, value);
            }

            return true;
        }
    }
}
