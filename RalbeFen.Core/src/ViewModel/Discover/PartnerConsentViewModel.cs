/*
 * A static discover section asking for the missing partner consent. It has fixed title and
 * description wording and a command assigned from outside.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.ViewModel.Discover
{
    public class PartnerConsentViewModel : IDiscoverSectionViewModel
    {
        /// <summary>
        /// Never assigned, so it is always 0, the same as LOW_OFFER_PRIORITY.
        /// </summary>
        public int Priority { get; }

        public IMvxAsyncCommand Command { get; set; }

        public string Title { get; } = Wording.PAGE_DISCOVER_NO_PARTNER_CONSENT_TITLE;

        public string Description { get; } = Wording.PAGE_DISCOVER_NO_PARTNER_CONSENT_DESCRIPTION;

        public void TrackAnalyticsOnVisible()
        {
        }
    }
}
