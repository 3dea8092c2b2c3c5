using RalbeFen.Core.Model.Discover.TextHeaderTile;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover.Factories.TextHeaderTiles;

/// <summary>
/// Builds the text header tile view model from its promotion.
/// </summary>
public interface ITextHeaderTileViewModelFactory
{
    TextHeaderTileViewModel Create(TextHeaderTile offer);
}
