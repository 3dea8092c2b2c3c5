/*
 * Declares a search that matches a search value against a given sequence of products and returns a
 * list of BasicProductDetails.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;

namespace RalbeFen.Core.Services.Utils;

public interface ISearchProductService
{
    List<BasicProductDetails> SearchProducts(string searchValue, IEnumerable<Product> products);
}
