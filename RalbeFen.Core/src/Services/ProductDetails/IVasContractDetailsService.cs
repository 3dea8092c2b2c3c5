/*
 * Declares async loading of a VAS contract's product detail and its VasParameter list, both for a
 * Product and a view model.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.ProductDetails;

public interface IVasContractDetailsService
{
    Task<ProductDetail> GetVasContractProductDetails(Product product, BaseViewModel actualViewModel);

    Task<IList<VasParameter>> GetVasContractParameters(Product product, BaseViewModel actualViewModel);
}
