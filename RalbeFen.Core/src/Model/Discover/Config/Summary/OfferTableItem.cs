/*
 * One table row: a title and its value, both plain text.
 */
namespace RalbeFen.Core.Model.Discover.Config.Summary
{
    public class OfferTableItem
    {
        public string Title { get; set; }

        public string Value { get; set; }
    }
}
