/*
 * Top bar settings for an offer screen, holding only its title.
 */
namespace RalbeFen.Core.Model.Discover.Config
{
    public class OfferTopBar
    {
        public string Title { get; set; }
    }
}
