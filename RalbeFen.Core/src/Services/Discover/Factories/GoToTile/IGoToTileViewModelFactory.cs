using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover.Factories.GoToTile
{
    /// <summary>
    /// Builds the go-to tile view model from its promotion.
    /// </summary>
    public interface IGoToTileViewModelFactory
    {
        GoToTileViewModel Create(Model.Discover.GoToTile.GoToTile goToTile);
    }
}
