/*
 * Selectable variant item holding a product offering; IsSelected is stored through SetProperty
 * from BaseItem, and a separate command handles selection.
 */
using MvvmCross.Commands;
using RalbeFen.Api.Online.Model.OttProducts;

namespace RalbeFen.Core.Model.Netflix;

public class AvailableNetflixDetailsItem : BaseNetflixDetailsItem
{
    private bool _isSelected;

    public IMvxCommand? SelectCommand { get; set; }

    public bool IsSelected
    {
        get => _isSelected;
        set => SetProperty(ref _isSelected, value);
    }

    public RootOttProductOffering ProductOffering { get; init; } = null!;
}
