/*
 * Declares async loading of saved prepaid products for the active and linked users.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model;

namespace RalbeFen.Core.Services.Products;

public interface IPrepaidProductsService
{
    Task<IList<Product>> GetSavedPrepaidProductsForActiveAndLinkedUsers();
}
