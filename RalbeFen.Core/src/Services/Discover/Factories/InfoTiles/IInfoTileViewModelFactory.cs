using RalbeFen.Core.Model.Discover.InfoTile;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover.Factories.InfoTiles
{
    /// <summary>
    /// Builds the info tile view model from its promotion.
    /// </summary>
    public interface IInfoTileViewModelFactory
    {
        InfoTileViewModel Create(InfoTile offer);
    }
}
