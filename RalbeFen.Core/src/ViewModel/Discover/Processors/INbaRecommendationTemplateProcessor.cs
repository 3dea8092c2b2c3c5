/*
 * Applies a template item to NbaContent and extracts a list of TTarget items from the named
 * collection, returned inside an Attempt.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Utils;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public interface INbaRecommendationTemplateProcessor
    {
        Attempt<IList<TTarget>> ProcessTemplateAndExtractItemsFromNba<TTarget>(NbaContent nbaContent,
            TTarget template, string itemNbaCollectionName);
    }
}
