/*
 * A list entry that carries just the rich header text of an offer.
 */
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Shop.Items
{
    public class ShopOfferHeaderViewModel : IShopOfferViewModel
    {
        public RichText Header { get; set; }
    }
}
