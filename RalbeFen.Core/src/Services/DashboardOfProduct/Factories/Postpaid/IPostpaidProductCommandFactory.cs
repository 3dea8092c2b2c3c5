/*
 * Declares how the add-GB command for a postpaid product is created: it takes the product and an
 * analytics view name and returns an MvvmCross async command.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Vases.Items;
using MvvmCross.Commands;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories.Postpaid
{
    public interface IPostpaidProductCommandFactory
    {
        IMvxAsyncCommand CreateAddGbCommand(Product product, string analyticsViewName);
    }
}
