namespace RalbeFen.Core.Services.Discover
{
    /// <summary>
    /// Collection offer service for satisfaction poll tiles.
    /// </summary>
    public interface ISatisfactionPollService : ICollectionOfferService<Model.Discover.SatisfactionPoll.SatisfactionPoll>
    {
    }
}
