/*
 * Holds a service's type, id, name and description for a dashboard tab item. Each setter goes
 * through SetProperty, so bound views are notified only when a value actually changes. The class
 * is abstract, so concrete tab items supply everything else.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems
{
    public abstract class BaseServiceItemViewModel<TDashboardArgs> : TabItemViewModel<TDashboardArgs>, IServiceItem
        where TDashboardArgs : IDashboardArgs
    {
        private ServiceType _type;
        private string _id;
        private string _name;
        private string _description;

        public ServiceType Type
        {
            get => _type;
            set => SetProperty(ref _type, value);
        }

        public string Name
        {
            get => _name;
            set => SetProperty(ref _name, value);
        }

        public string Description
        {
            get => _description;
            set => SetProperty(ref _description, value);
        }


        public string Id
        {
            get => _id;
            set => SetProperty(ref _id, value);
        }
    }
}
