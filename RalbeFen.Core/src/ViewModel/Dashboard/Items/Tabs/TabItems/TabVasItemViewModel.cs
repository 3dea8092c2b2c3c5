/*
 * Tab item for a value-added service package. Prepare runs the base preparation, keeps the package
 * from the args, and builds SelectCommand to open the details screen for that package. Name and
 * Type are plain settable values assigned by callers.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Vases;
using RalbeFen.Core.ViewModel.Vases.Args;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public class TabVasItemViewModel : TabItemViewModel<DashboardWithVasPackageItemArgs>,
        IServiceItem
    {
        private string _name;

        public ServiceType Type { get; set; }
            
        public VasPackageItem BaseItem { get; private set; }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public override void Prepare(DashboardWithVasPackageItemArgs parameter)
        {
            base.Prepare(parameter);
            BaseItem = parameter.VasPackageItem;
            // The command reads BaseItem when it executes, not when it is created. The false flag
            // passed to the details args is fixed here.
            SelectCommand = new MvxAsyncCommand(async () =>
                await NavigationService.Navigate<VasPackageDetailsViewModel, VasPackageDetailsArgs>(
                    new VasPackageDetailsArgs(BaseItem, false)));
        }
    }
}
