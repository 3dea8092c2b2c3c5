/*
 * One header option row: a title, plus description and additional-info labels, each with its own
 * styling flags.
 */
namespace RalbeFen.Core.Model.Discover.Config.Header
{
    public class OfferOption
    {
        public string Title { get; set; }

        public OfferLabel DescriptionLabel { get; set; }

        public OfferLabel AdditionalInfoLabel { get; set; }
    }
}
