/*
 * Turns an OfferTags model into a list of tag items, converting each tag name to rich text through
 * the injected factory with a null second argument.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.ViewModel.Discover.Factories;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferTagsViewModel : BaseChildViewModel<OfferTags>, IOfferItemViewModel
    {
        private readonly IOfferRichTextFactory _offerRichTextFactory;
        private OfferTags _offerTags;

        public List<OfferTagItemViewModel> OfferTags { get; set; }
        
        public OfferTagsViewModel(IOfferRichTextFactory offerRichTextFactory)
        {
            _offerRichTextFactory = offerRichTextFactory;
        }

        public override void Prepare(OfferTags offerTags)
        {
            // A null argument leaves OfferTags untouched, which stays null if never prepared.
            if (offerTags == null)
            {
                return;
            }

            _offerTags = offerTags;
            CreateOfferTagList();
        }

        private void CreateOfferTagList()
        {
            // A fresh list is built on each Prepare, one item per tag in source order, so tags
            // from an earlier call are dropped.
            OfferTags = new List<OfferTagItemViewModel>();

            foreach (var tags in _offerTags.Tags)
            {
                OfferTags.Add(new OfferTagItemViewModel { TagColour = tags.TagColour, TagName = _offerRichTextFactory.CreateRichText(tags.TagName, null)});
            }
        }
    }
}
