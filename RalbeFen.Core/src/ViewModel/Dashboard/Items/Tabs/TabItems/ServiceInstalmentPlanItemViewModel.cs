/*
 * Builds an instalment-plan card from the plan and its terminal names. Prepare gets the title,
 * description and button wording from InnerProductsHelper, tracks analytics for active plans, and
 * wires a command that opens the plan details. It then builds one prepared device card per
 * terminal through the IoC container. Those device cards share this card's parent analytics view
 * name.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.InstalmentPlan;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Args;
using RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Utils;
using MvvmCross;
using MvvmCross.Commands;
using ServiceType = RalbeFen.Core.Enums.ServiceType;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class ServiceInstalmentPlanItemViewModel : TabItemViewModel<DashboardWithInstalmentPlanItemArgs>, IServiceItem
    {
        private string _name;
        private string _description;
        private string _buttonText;
        private IList<ServiceDeviceItemViewModel> _deviceItemViewModels;
        
        public ServiceType Type => ServiceType.InstallmentPlan;

        /// <summary>
        /// A plain property with no change notification. It is copied from the plan in Prepare.
        /// </summary>
        public string InvoiceReferenceNumber { get; set; }

        public string Name
        {
            get => _name;
            private set => SetProperty(ref _name, value);
        }
        
        public string Description
        {
            get => _description;
            private set => SetProperty(ref _description, value);
        }

        public string ButtonText
        {
            get => _buttonText;
            private set => SetProperty(ref _buttonText, value);
        }
        
        public IList<ServiceDeviceItemViewModel> DeviceItemViewModels
        {
            get => _deviceItemViewModels;
            private set => SetProperty(ref _deviceItemViewModels, value);
        }
        
        public override void Prepare(DashboardWithInstalmentPlanItemArgs parameter)
        {
            // Must stay before SendInstallmentPlanAnalyticInfo, which reads the AnalyticsViewName
            // this call sets.
            base.Prepare(parameter);
            InstalmentPlan instalmentPlan = parameter.InstalmentPlan;
            IList<TerminalsName> terminalsNames = parameter.TerminalsNames;

            InnerProductsHelper.SetWordings(instalmentPlan, out string title, out string description, out string buttonText);
            SendInstallmentPlanAnalyticInfo(instalmentPlan);
            Name = title;
            Description = description;
            InvoiceReferenceNumber = instalmentPlan.InvoiceReferenceNumber;
            ButtonText = buttonText;
            // The lambda captures this plan, so the command always opens the plan given to this
            // Prepare call.
            SelectCommand = new MvxAsyncCommand(async () =>
            {
                await NavigationService.Navigate<InstalmentPlanViewModel, InstalmentPlanArgs>(new InstalmentPlanArgs(instalmentPlan));
            });
            
            
            var deviceItemViewModels = new List<ServiceDeviceItemViewModel>();
            // Each terminal name becomes its own device args, so TerminalsNames must not be null;
            // LINQ Select throws on a null source. An empty list gives no device cards.
            deviceItemViewModels.AddRange(terminalsNames.Select(terminalsNames => Mvx.IoCProvider.ConstructAndPrepareViewModel<ServiceDeviceItemViewModel, DashboardWithDeviceItemArgs>(new DashboardWithDeviceItemArgs(terminalsNames, parameter.ParentAnalyticViewName))));
            // The finished list is assigned in one step, so bound views see a single change.
            DeviceItemViewModels = new List<ServiceDeviceItemViewModel>(deviceItemViewModels);
        }

        private void SendInstallmentPlanAnalyticInfo(InstalmentPlan instalmentPlan)
        {
            // Only active plans are tracked; any other status sends nothing.
            if (instalmentPlan.Status != InstalmentPlanStatus.Active)
            {
                return;
            }
            
            // A null earliest-due instalment gives an empty currentInstallment. The total is the
            // paid count plus the unpaid count: 3 paid and 9 unpaid give "12". If either list is
            // null, the lifted sum is null and formats as an empty string.
            AnalyticsService.TrackInfo("installmentPlan",  new Dictionary<string, string>
            {
                { "currentInstallment", $"{instalmentPlan.EarliestDueDateInstalment?.Number}" },
                { "numberOfInstallments", $"{instalmentPlan.PaidInstalments?.Count + instalmentPlan.UnpaidInstalments?.Count}" },
                { "screenName", AnalyticsViewName },
            });
        }
    }
}
