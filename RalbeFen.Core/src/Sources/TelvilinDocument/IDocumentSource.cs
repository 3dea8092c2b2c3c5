/*
 * Contract for reading Nba content and recommendation responses, each looked up by a slug name.
 */
using RalbeFen.Core.Model.TelvilinDocument;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.TelvilinDocument
{
    public interface IDocumentSource
    {
        Task<NbaContent> GetNbaContent(string slugName);

        Task<RecommendationResponse> GetRecommendationResponse(string slugName);
    }
}
