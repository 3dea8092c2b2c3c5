/*
 * Extracts a service number string from NbaContent.
 */
using RalbeFen.Core.Model.TelvilinDocument;

namespace RalbeFen.Core.ViewModel.Discover.Processors
{
    public interface INbaRecommendationProcessor
    {
        string GetServiceNumber(NbaContent nbaContent);
    }
}
