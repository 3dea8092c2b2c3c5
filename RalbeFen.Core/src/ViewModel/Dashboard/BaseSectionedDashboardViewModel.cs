/*
 * Flattens a list of dashboard sections into the single Items list that the base dashboard shows,
 * and keeps that list in step as the sections change. CreateDashboardItems asks the subclass for
 * sections, stores them read-only, hooks each section's events and then builds Items.
 * InitializeDashboardItems later initializes all sections in parallel. Each section is watched at
 * two levels: its Items collection for adds and removes, and its Items property for wholesale
 * replacement, where the handler moves from the old collection to the new one.
 * UnsubscribeFromSectionsChanges undoes all of these hooks.
 */
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Collections.Specialized;
using RalbeFen.Core.Services.Discover;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.ViewModel.Dashboard.Items;
using RalbeFen.Core.ViewModel.Discover.Factories;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Dashboard;

public abstract class BaseSectionedDashboardViewModel : BaseDashboardViewModel<IDashboardItem>
{
    private IReadOnlyCollection<IDashboardSection> _sections;

    public override string AnalyticsViewName { get; set; }

    public IReadOnlyCollection<IDashboardSection> Sections
    {
        get => _sections;
        private set => SetProperty(ref _sections, value);
    }

    protected BaseSectionedDashboardViewModel(
        ITaskAdapter taskAdapter,
        IBreakingNewsService breakingNewsService,
        IGiftOfferService giftOfferService,
        IGiftOfferCommandFactory giftOfferCommandFactory)
        : base(taskAdapter, breakingNewsService, giftOfferService, giftOfferCommandFactory)
    {
    }

    protected abstract IList<IDashboardSection> GetItems();

    protected override void CreateDashboardItems()
    {
        var sections = GetItems();

        // Sections must be assigned before flattening, because SetItemsWithExtractedSectionItems
        // reads Sections rather than the local list.
        SetSectionsAndSubscribeForItemsChanges(sections);
        SetItemsWithExtractedSectionItems();
    }

    /// <summary>
    /// When Sections is still null because no items were created yet, an empty task list is
    /// awaited, so this completes at once.
    /// </summary>
    protected override async Task InitializeDashboardItems() => await Task.WhenAll(Sections?.Select(item => item.Initialize()) ?? new List<Task>());

    protected void UnsubscribeFromSectionsChanges() => Sections?.ToList().ForEach(section =>
    {
        if (section.Items != null)
        {
            section.Items.CollectionChanged -= OnSectionItemsCollectionChanged;
        }

        section.PropertyChanged -= OnSectionItemsPropertyChanged;
        section.PropertyChanging -= OnSectionItemsPropertyChanging;
    });

    private void SetSectionsAndSubscribeForItemsChanges(IList<IDashboardSection> sections)
    {
        Sections = new ReadOnlyCollection<IDashboardSection>(sections);
        Sections.ToList().ForEach(SubscribeForSectionChanges);
    }

    private void SubscribeForSectionChanges(IDashboardSection section)
    {
        if (section.Items != null)
        {
            section.Items.CollectionChanged += OnSectionItemsCollectionChanged;
        }

        section.PropertyChanged += OnSectionItemsPropertyChanged;
        section.PropertyChanging += OnSectionItemsPropertyChanging;
    }

    private void OnSectionItemsPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
    {
        if (eventArgs.PropertyName != nameof(IDashboardSection.Items))
        {
            return;
        }

        SetItemsWithExtractedSectionItems();

        // Items was just replaced, and the changing handler has already detached from the old
        // collection. Attaching here keeps exactly one subscription, on the current collection.
        if (sender is IDashboardSection section && section.Items != null)
        {
            section.Items.CollectionChanged += OnSectionItemsCollectionChanged;
        }
    }

    private void OnSectionItemsPropertyChanging(object sender, PropertyChangingEventArgs eventArgs)
    {
        // This runs before Items is swapped, while section.Items still refers to the old
        // collection.
        if (sender is IDashboardSection section && section.Items != null && eventArgs.PropertyName == nameof(IDashboardSection.Items))
        {
            section.Items.CollectionChanged -= OnSectionItemsCollectionChanged;
        }
    }

    private void OnSectionItemsCollectionChanged(object sender, NotifyCollectionChangedEventArgs args) => SetItemsWithExtractedSectionItems();

    private void SetItemsWithExtractedSectionItems()
    {
        // Sections with null Items contribute nothing. Order follows section order, then item
        // order: sections holding [A, B] and [C] give A, B, C.
        var itemsToSet = Sections
            .Where(section => section.Items != null)
            .SelectMany(section => section.Items)
            .ToList();

        Items.SwitchTo(itemsToSet);
    }
}
