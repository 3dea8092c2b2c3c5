using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Discover.Offers.TileComponents;

/// <summary>
/// Represents one shortcut entry in an offer tile. Icon, texts and command are fixed at creation,
/// and the owner sets IsLastItemOnTheList for the final entry.
/// </summary>
public class ShortcutsOfferNavigationComponent : BaseItem
{
    public OfferIconTypes IconType { get; init; }
    public RichText MainText { get; init; }

    public RichText Description { get; init; }

    public IMvxAsyncCommand Command { get; init; }

    public bool IsLastItemOnTheList { get; set; }
}
