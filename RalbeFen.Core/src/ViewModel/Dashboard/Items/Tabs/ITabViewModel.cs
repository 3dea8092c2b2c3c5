/*
 * Dashboard tab view model holding three observable collections of tab items, a top item, a name,
 * a description and a read-only tab type. It also has progress and initialized flags and an
 * asynchronous Initialize.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs
{
    public interface ITabViewModel
    {
        /// <summary>
        /// TabItems is read-only, but Items and ShortcutItems have setters and can be replaced with
        /// new instances. Bindings to those two must therefore cope with the collection itself
        /// being swapped.
        /// </summary>
        MvxObservableCollection<ITabItemViewModel> TabItems { get; }
        ITabItemViewModel TopCollectionItem { get; set; }
        MvxObservableCollection<ITabItemViewModel> Items { get; set; }
        MvxObservableCollection<ITabItemViewModel> ShortcutItems { get; set; }
        string Name { get; set; }
        string Description { get; set; }
        DashboardTabType TabType { get; }
        bool IsProgressVisible { get; set; }
        bool IsInitialized { get; set; }
        Task Initialize();
    }
}
