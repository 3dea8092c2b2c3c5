/*
 * Declares a factory contract that combines services with their add-ons and VasItem entries into
 * the dashboard items of a Fix product's details section.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Vases.Items;

namespace RalbeFen.Core.Services.DashboardOfProduct.Factories.Fix
{
    public interface IFixDetailsFactory
    {
        IEnumerable<IDashboardItem> CreateFixDetails(IList<ServiceWithAddons> servicesWithAddons,
            IList<VasItem> vasItems, string analyticsViewName);
    }
}
