/*
 * Shows the support topics passed in by navigation. The collection starts empty, so bindings see a
 * non-null list before Prepare runs; Prepare then copies the passed topics into a fresh
 * collection.
 */
using System.Collections.ObjectModel;
using RalbeFen.Core.Model.Contact.Support;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Contact.Support
{
    public class SupportTopicsViewModel : BaseViewModel<SupportTopicsArgs>
    {
        private ObservableCollection<SupportTopic> _supportTopicItems = new ObservableCollection<SupportTopic>();

        public SupportTopicsViewModel()
        {
            Title = Wording.PAGE_CONTACT_CHOOSE_SUPPORT_TITLE;
        }

        public ObservableCollection<SupportTopic> SupportTopicItems
        {
            get => _supportTopicItems;
            set => SetProperty(ref _supportTopicItems, value);
        }

        public override string AnalyticsViewName { get; set; } = nameof(SupportTopicsViewModel);

        public override void Prepare(SupportTopicsArgs supportTopicsArgs)
        {
            // The collection is replaced rather than filled item by item, so the view receives one
            // property change for the whole list.
            SupportTopicItems = new ObservableCollection<SupportTopic>(supportTopicsArgs.SupportTopics);
        }
    }
}
