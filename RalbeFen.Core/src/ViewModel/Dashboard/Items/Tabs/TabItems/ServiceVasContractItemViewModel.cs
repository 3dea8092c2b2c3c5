/*
 * Card for a value-added service contract. The select command is created in the constructor,
 * before Prepare runs, and reads the product field only when executed. So it sees whatever product
 * Prepare stored. Prepare sets the type, id and name from that product.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Details;
using RalbeFen.Core.Resources;

using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class ServiceVasContractItemViewModel : BaseServiceItemViewModel<DashboardWithVasAndProductArgs>
    {
        /// <summary>
        /// Null until Prepare receives a product. It stays null if Prepare gets none.
        /// </summary>
        private Product _product;

        public ServiceVasContractItemViewModel()
        {
            InitializeCommand();
        }

        public override void Prepare(DashboardWithVasAndProductArgs dashboardArgs)
        {
            // Runs before the null check, so the analytics view name is set even without a
            // product.
            base.Prepare(dashboardArgs);

            // Without a product, Type, Id and Name keep their previous values.
            if (dashboardArgs.Product == null)
                return;

            _product = dashboardArgs.Product;
            Type = ServiceType.Vas;
            Id = dashboardArgs.Product.BusinessId;
            Name = dashboardArgs.Product.Name;
        }

        private void InitializeCommand()
        {
            SelectCommand = new MvxAsyncCommand(async () =>
            {
                // _product?.Type sends a null productType when no product was prepared.
                AnalyticsService.TrackButtonClick("productClicked", AnalyticsViewName, new Dictionary<string, string>
                {
                    { "productType", _product?.Type.ToString() },
                });

                // Passes the current _product, which may be null, to the details view.
                await NavigationService.Navigate<DetailsViewModel, Product>(_product);
            });
        }
    }
}
