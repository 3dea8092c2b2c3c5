/*
 * Tile entry with photo URL, header and detail texts; it does not derive from BaseChildViewModel.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferTileViewModel : IOfferItemViewModel
    {
        public string PhotoUrl { get; set; }
        public RichText HeaderText { get; set; }
        public List<RichText> Details { get; set; }
    }
}
