/*
 * Declares how a document is fetched for an offer document item, either returning the bare content
 * or filling it into the item.
 */
using RalbeFen.Core.Model.Discover.Offers.Config;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Utils;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.TelvilinDocument
{
    public interface IOfferDocumentItemService
    {
        /// <summary>
        /// The item comes back in an Attempt, keeping its concrete type through the TItemType
        /// constraint.
        /// </summary>
        Task<Attempt<TItemType>> GetDocumentAndFillItem<TItemType>(TItemType item)
            where TItemType : IOfferDocumentItem;

        /// <summary>
        /// Returns only the NbaContent, without changing the item.
        /// </summary>
        Task<Attempt<NbaContent>> GetDocument<TItemType>(TItemType item)
            where TItemType : IOfferDocumentItem;
    }
}
