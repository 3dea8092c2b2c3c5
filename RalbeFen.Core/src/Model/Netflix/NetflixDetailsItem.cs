/*
 * Details item bound to an existing OttContract product.
 */
using RalbeFen.Api.Online.Model.OttProducts;

namespace RalbeFen.Core.Model.Netflix;

public class NetflixDetailsItem : BaseNetflixDetailsItem
{
    public OttContract NetflixProduct { get; init; } = null!;
}
