/*
 * Turns a sequence of offer icon types into display items and puts a plus item between consecutive
 * icons. Default acts as a stop marker: it is never shown, and anything after it is ignored.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.ViewModel._base;


namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferIconsViewModel : BaseChildViewModel, IOfferItemViewModel
    {
        public IEnumerable<IOfferIconItem> CreateOfferItem(IEnumerable<OfferIconTypes> offerIcons)
        {
            // Null input and empty input both give an empty list.
            if (offerIcons == null)
            {
                return new List<IOfferIconItem>();
            }

            var list = offerIcons.ToList();
            if (!list.Any())
            {
                return new List<IOfferIconItem>();
            }

            var iconItems = new List<IOfferIconItem>();

            if (list.Count == 1)
            {
                switch (list[0])
                {
                    case OfferIconTypes.Default:
                        return iconItems;

                    default:
                        iconItems.Add(new OfferIconItem { Icon = list[0] });
                        return iconItems;
                }
            }

            // Default ends the build early and keeps what came before, including the plus after
            // the previous icon: [A, B, Default] gives A, plus, B, plus.
            for (int i = 0; i < list.Count; i++)
            {
                switch (list[i])
                {
                    case OfferIconTypes.Default:
                        return iconItems;

                    default:
                        iconItems.Add(new OfferIconItem { Icon = list[i] });
                        break;
                }

                // No plus follows the last element, so [A, B] gives A, plus, B.
                if (i < list.Count - 1)
                {
                    iconItems.Add(new OfferPlusIconItem());
                }
            }

            return iconItems;
        }
    }
}
