/*
 * Turns a list of offer icon types into display items, dropping Unknown entries and putting a plus
 * item between each pair of neighbouring icons.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;

namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    public class OfferIconsFactory : IOfferIconsFactory
    {
        public IEnumerable<IOfferIconItem> CreateOfferIconItems(IEnumerable<OfferIconTypes> offerIcons)
        {
            // A null input yields an empty sequence rather than throwing.
            if (offerIcons == null)
            {
                yield break;
            }

            var iconList = offerIcons.ToList();

            // Unknown entries are removed before the loop so that no plus item appears next to a
            // skipped icon.
            iconList.RemoveAll(
                offerIconTypes => offerIconTypes is OfferIconTypes.Unknown);

            for (var index = 0; index < iconList.Count; index++)
            {
                yield return new OfferIconItem { Icon = iconList[index] };

                // The plus goes only between icons. Three icons give icon, plus, icon, plus, icon,
                // while a single icon gives no plus.
                if (index < iconList.Count - 1)
                {
                    yield return new OfferPlusIconItem();
                }
            }
        }

    }
}
