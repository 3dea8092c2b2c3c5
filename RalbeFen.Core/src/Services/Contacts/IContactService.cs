/*
 * Lists products available for support and returns the stores and forum links as strings.
 */
using RalbeFen.Core.Model;
using System.Collections.Generic;

namespace RalbeFen.Core.Services.Contacts
{
    public interface IContactService
    {
        List<ProductInfoWithCommand> GetSupportAvailableProducts();
        string GetStoresLink();
        string GetForumLink();
    }
}
