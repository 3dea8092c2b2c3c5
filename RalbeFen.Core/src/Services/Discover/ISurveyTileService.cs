using RalbeFen.Core.Model.Discover.Survey;

namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Single-offer service for survey tiles.
    /// </summary>
    public interface ISurveyTileService : ISingleOfferService<SurveyTile>
    {
    }
}
