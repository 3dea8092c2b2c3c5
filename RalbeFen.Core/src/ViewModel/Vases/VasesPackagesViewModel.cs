/*
 * Shows the value-added packages of one MSISDN as a single list: a description item, then an
 * active section and an available section, each with its own header. Prepare must store the MSISDN
 * before Initialize loads and groups the packages. A RefreshMessage aimed at this exact type
 * reloads the list from a thread-pool thread, and the subscription is released when the view is
 * destroyed.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Vases.VasPackages;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Vases.Items;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Vases
{
    public class VasesPackagesViewModel : BasePageViewModel<string>
    {
        private readonly IVasPackagesService _vasPackagesService;
        private readonly IMvxMessenger _messenger;
        private readonly MvxSubscriptionToken _token;
        
        private string _msisdn;

        public override string AnalyticsViewName { get; set; } = "VasesPackagesView";

        private MvxObservableCollection<IVasPackageItem> _packageItems =
            new MvxObservableCollection<IVasPackageItem>();

        public MvxObservableCollection<IVasPackageItem> PackageItems
        {
            get => _packageItems;
            set => SetProperty(ref _packageItems, value);
        }
        
        public VasesPackagesViewModel(IVasPackagesService vasPackagesService, IMvxMessenger messenger)
        {
            _messenger = messenger;
            _vasPackagesService = vasPackagesService;
            Title = Wording.PAGE_VAS_PACKAGES_TAB_TITLE;
            // The token is kept so ViewDestroy can unsubscribe; the handler compares exact types,
            // so a refresh aimed at any other view model type is ignored.
            _token = _messenger.SubscribeOnThreadPoolThread<RefreshMessage>(async message =>
            {
                if (message.ViewModelToRefreshType == GetType())
                {
                    await Initialize();
                }
            });
        }

        public override void Prepare(string msisdn)
        {
            _msisdn = msisdn;
        }

        public override Task Initialize()
        {
            return LoadAndGroupPackages();
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            _messenger.UnsubscribeIfViewFinishing<RefreshMessage>(viewFinishing, _token);
            base.ViewDestroy(viewFinishing);
        }

        private async Task LoadAndGroupPackages()
        {
            // The list is emptied before loading, so it stays empty until the service call
            // returns.
            PackageItems.Clear();
            var vasPackageItems = await _vasPackagesService.GetVasPackageItems(_msisdn, this);
            PackageItems.AddRange(GetGroupedItems(vasPackageItems));
        }

        /// <summary>
        /// Example: A Active, B PendingDeactivation, C with another status gives description,
        /// active header, A, B, available header, C.
        /// </summary>
        private static IList<IVasPackageItem> GetGroupedItems(IList<VasPackageItem> vasPackageItems)
        {
            var items = new List<IVasPackageItem>
            {
                new VasPackageDescriptionItem(Wording.PAGE_VAS_PACKAGES_DESCRIPTION)
            };

            items.AddRange(PrepareActivePackageItems(vasPackageItems));
            items.AddRange(PrepareAvailablePackageItems(vasPackageItems));

            return items;
        }

        private static IEnumerable<IVasPackageItem> PrepareActivePackageItems(
            IEnumerable<VasPackageItem> vasPackageItems)
        {
            var items = vasPackageItems
                .Where(IsActivePackage)
                .ToList<IVasPackageItem>();

            // A section with no packages gets no header and adds nothing to the list.
            if (items.Any())
            {
                items.Insert(0, new VasHeaderItem(Wording.PAGE_VAS_PACKAGES_ACTIVE_HEADER));
            }

            return items;
        }

        private static IEnumerable<IVasPackageItem> PrepareAvailablePackageItems(
            IEnumerable<VasPackageItem> vasPackageItems)
        {
            // Everything not counted as active lands here, whatever its other status.
            var items = vasPackageItems
                .Where(item => !IsActivePackage(item))
                .ToList<IVasPackageItem>();
            
            if (items.Any())
            {
                items.Insert(0, new VasHeaderItem(Wording.PAGE_VAS_PACKAGES_AVAILABLE_HEADER));
            }

            return items;
        }

        private static bool IsActivePackage(VasPackageItem vasPackageItem)
        {
            // A package pending deactivation is still shown among the active ones.
            return vasPackageItem.ServiceStatus is ServiceStatus.Active or ServiceStatus.PendingDeactivation;
        }
    }
}
