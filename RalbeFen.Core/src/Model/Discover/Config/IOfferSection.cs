/*
 * Empty interface; implementers gain only this type, no required members.
 */
namespace RalbeFen.Core.Model.Discover.Config
{
    public interface IOfferSection
    {
    }
}
