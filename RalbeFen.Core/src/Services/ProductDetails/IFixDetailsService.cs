/*
 * Declares async retrieval of Fix product details for a Product or the active billing account. It
 * also declares AddLoyaltyDatesToFixProductIfAvailable, which returns a Product that the detail
 * methods accept.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.ProductDetails;

public interface IFixDetailsService
{
    Task<Product> AddLoyaltyDatesToFixProductIfAvailable(Product product, BaseViewModel actualViewModel);
    Task<ProductDetail> GetNeostradaProductDetailsForActiveBillingAccount(BaseViewModel actualViewModel);
    Task<ProductDetail> GetSimpleFixProductDetailsWithContractDates(Product product, BaseViewModel actualViewModel);
    Task<ProductDetail> GetFixProductDetails(Product product, BaseViewModel actualViewModel);
}
