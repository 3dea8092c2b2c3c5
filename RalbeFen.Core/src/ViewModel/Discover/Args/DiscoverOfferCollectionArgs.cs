/*
 * Navigation argument holding the offer sections to display and the parent screen's analytics view
 * name; only the name can be reassigned after construction.
 */
using System.Collections.Generic;

namespace RalbeFen.Core.ViewModel.Discover.Args;

public class DiscoverOfferCollectionArgs
{
    public IList<IDiscoverSectionViewModel> OfferSections { get; }
    public string ParentAnalyticViewName { get; set; }

    public DiscoverOfferCollectionArgs(IList<IDiscoverSectionViewModel> offerSections, string parentAnalyticViewName)
    {
        ParentAnalyticViewName = parentAnalyticViewName;
        OfferSections = offerSections;
    }
}
