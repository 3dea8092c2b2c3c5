/*
 * Filters a set of products for a search query. The products are first turned into basic details
 * by the product details service. Those details are kept when the query, lowercased, is contained
 * in their Name or Value, checked both as plain lowercased text and in the RemoveWhiteSpaces form.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Services.ProductDetails;
using RalbeFen.Core.Utils.Extensions;

namespace RalbeFen.Core.Services.Utils
{
    public class SearchProductService : ISearchProductService
    {
        private readonly IProductDetailsService _productDetailsService;

        public SearchProductService(IProductDetailsService productDetailsService)
        {
            _productDetailsService = productDetailsService;
        }

        public List<BasicProductDetails> SearchProducts(string searchValue, IEnumerable<Product> products)
        {
            // Only an exactly empty string skips filtering; a whitespace-only query still goes
            // through the filter.
            if (searchValue == string.Empty)
            {
                return _productDetailsService.GetBasicProductsDetails(products);
            }

            // The query is lowercased but its own whitespace is kept, so it is tested against both
            // the RemoveWhiteSpaces form and the plain lowercased Name and Value.
            var searchValueLower = searchValue.ToLower();

            return _productDetailsService.GetBasicProductsDetails(products)
                .FindAll(p =>
                    p.Name.ToLower().RemoveWhiteSpaces().Contains(searchValueLower) ||
                    p.Value.ToLower().RemoveWhiteSpaces().Contains(searchValueLower) || p.Name.ToLower().Contains(searchValueLower) ||
                    p.Value.ToLower().Contains(searchValueLower));
        }
    }
}
