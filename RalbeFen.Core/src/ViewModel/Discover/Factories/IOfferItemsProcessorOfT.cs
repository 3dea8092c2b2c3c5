namespace RalbeFen.Core.ViewModel.Discover.Factories
{
    /// <summary>
    /// The offer processor registered for one recommendation content type, so it can be resolved
    /// by that type.
    /// </summary>
    public interface IOfferItemsProcessor<TContent> : IOfferItemsProcessor
    {
    }
}
