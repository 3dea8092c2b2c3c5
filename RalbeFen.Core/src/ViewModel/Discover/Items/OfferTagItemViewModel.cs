/*
 * Plain data holder pairing a tag's rich-text name with its colour.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferTagItemViewModel
    {
        public RichText TagName { get; set; }
        public ColourType TagColour { get; set; }
    }
}
