/*
 * Builds product info items with commands from a user's products.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;

namespace RalbeFen.Core.Utils.Factories
{
    public interface IProductInfoFactory
    {
        IEnumerable<ProductInfoWithCommand> CreateProductInfoItems(IEnumerable<Product> products, User user);
    }
}
