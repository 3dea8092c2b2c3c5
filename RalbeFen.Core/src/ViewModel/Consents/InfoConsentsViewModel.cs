/*
 * Builds a fixed menu of consent information topics, each opening a detail page with a heading and
 * a longer text. The list is created in the constructor, so the screen needs no navigation
 * arguments. Every entry's command navigates to InfoDetailsConsentsViewModel, passing its own
 * label as the header plus the matching description resource.
 */
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Model.Menu;
using RalbeFen.Core.Model.Menu.Items;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Consents;

public class InfoConsentsViewModel : BaseViewModel
{
    /// <summary>
    /// Starts as an empty collection; the constructor then swaps in the full list through the
    /// setter.
    /// </summary>
    private MvxObservableCollection<ISettingsItem> _informations = new();

    public MvxObservableCollection<ISettingsItem> Informations
    {
        get => _informations;
        set => SetProperty(ref _informations, value);
    }

    /// <summary>
    /// Header and Description are get-only and set once in the constructor from wording resources.
    /// </summary>
    public string Header { get; }
    public string Description { get; }

    public override string AnalyticsViewName { get; set; } = nameof(InfoConsentsViewModel);

    /// <summary>
    /// Title, header and description come from wording resources, then the menu is filled; no
    /// Prepare step is involved.
    /// </summary>
    public InfoConsentsViewModel()
    {
        Title = Resources.Wording.PAGE_CONSENTS_INFO_BUTTON;
        Header = Resources.Wording.PAGE_CONSENTS_HEADER_INFO_TEXT;
        Description = Resources.Wording.PAGE_CONSENTS_DESCRIPTION_INFO_TEXT;
        InitializeList();
    }

    /// <summary>
    /// Creates eight entries in a fixed display order. The list is assigned in one step at the end,
    /// so bindings see a single collection replacement rather than item-by-item adds.
    /// </summary>
    private void InitializeList()
    {
        var list = new MvxObservableCollection<ISettingsItem>
        {
            new SettingsItem( Resources.Wording.PAGE_INFO_CONSENTS_ADMIM_TEXT,
                new MvxAsyncCommand(async () =>
                {
                    // The label shown in the menu doubles as the detail page header, so changing a
                    // TEXT resource changes both places.
                    await NavigationService.Navigate<InfoDetailsConsentsViewModel, InfoDetailsArgs>(new InfoDetailsArgs( Resources.Wording.PAGE_INFO_CONSENTS_ADMIM_TEXT, Resources.Wording.PAGE_INFO_CONSENTS_ADMIM_DESCRIPTION));
                })),
            new SettingsItem( Resources.Wording.PAGE_INFO_CONSENTS_PROCESSED_TEXT,
                new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Navigate<InfoDetailsConsentsViewModel, InfoDetailsArgs>(new InfoDetailsArgs( Resources.Wording.PAGE_INFO_CONSENTS_PROCESSED_TEXT, Resources.Wording.PAGE_INFO_CONSENTS_PROCESSED_DESCRIPTION));
                })),
            new SettingsItem( Resources.Wording.PAGE_INFO_CONSENTS_CONSENT_TEXT,
                new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Navigate<InfoDetailsConsentsViewModel, InfoDetailsArgs>(new InfoDetailsArgs( Resources.Wording.PAGE_INFO_CONSENTS_CONSENT_TEXT, Resources.Wording.PAGE_INFO_CONSENTS_CONSENT_DESCRIPTION));
                })),
            new SettingsItem( Resources.Wording.PAGE_INFO_CONSENTS_WITHDRAW_TEXT,
                new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Navigate<InfoDetailsConsentsViewModel, InfoDetailsArgs>(new InfoDetailsArgs( Resources.Wording.PAGE_INFO_CONSENTS_WITHDRAW_TEXT, Resources.Wording.PAGE_INFO_CONSENTS_WITHDRAW_DESCRIPTION));
                })),
            new SettingsItem( Resources.Wording.PAGE_INFO_CONSENTS_VALID_TEXT,
                new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Navigate<InfoDetailsConsentsViewModel, InfoDetailsArgs>(new InfoDetailsArgs( Resources.Wording.PAGE_INFO_CONSENTS_VALID_TEXT, Resources.Wording.PAGE_INFO_CONSENTS_VALID_DESCRIPTION));
                })),
            new SettingsItem( Resources.Wording.PAGE_INFO_CONSENTS_RIGHT_TEXT,
                new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Navigate<InfoDetailsConsentsViewModel, InfoDetailsArgs>(new InfoDetailsArgs( Resources.Wording.PAGE_INFO_CONSENTS_RIGHT_TEXT, Resources.Wording.PAGE_INFO_CONSENTS_RIGHT_DESCRIPTION));
                })),
            new SettingsItem( Resources.Wording.PAGE_INFO_CONSENTS_ELSE_TEXT,
                new MvxAsyncCommand(async () =>
                {
                    await NavigationService.Navigate<InfoDetailsConsentsViewModel, InfoDetailsArgs>(new InfoDetailsArgs( Resources.Wording.PAGE_INFO_CONSENTS_ELSE_TEXT, Resources.Wording.PAGE_INFO_CONSENTS_ELSE_DESCRIPTION));
                })),
            new SettingsItem( Resources.Wording.PAGE_INFO_CONSENTS_FLEX_TEXT,
                new MvxAsyncCommand(async () =>
                {
                    // Adding a topic means another entry with its own TEXT and DESCRIPTION pair;
                    // the detail page itself needs no change.
                    await NavigationService.Navigate<InfoDetailsConsentsViewModel, InfoDetailsArgs>(new InfoDetailsArgs( Resources.Wording.PAGE_INFO_CONSENTS_FLEX_TEXT, Resources.Wording.PAGE_INFO_CONSENTS_FLEX_DESCRIPTION));
                })),
        };
        
        // Assigning through the property setter raises a change notification for Informations.
        Informations = list;
    }
}
