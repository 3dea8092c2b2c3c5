using RalbeFen.Core.Model.Discover.ImageHeaderTile;
using RalbeFen.Core.ViewModel.Discover.Offers;

namespace RalbeFen.Core.Services.Discover.Factories.ImageHeaderTiles
{
    /// <summary>
    /// Builds the image header tile view model from its promotion.
    /// </summary>
    public interface IImageHeaderTileViewModelFactory
    {
        ImageHeaderTileViewModel Create(ImageHeaderTile offer);
    }
}
