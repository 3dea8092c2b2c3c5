/*
 * Shared list item data: init-only title, package description and monthly price value, with the
 * price title read from Wording on each access.
 */
using RalbeFen.Core.Resources;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Model.Netflix;

public abstract class BaseNetflixDetailsItem : BaseItem, INetflixItem
{
    public string Title { get; init; } = null!;

    public string PackageDescription { get; init; } = null!;

    public string MonthlyPriceValue { get; init; } = null!;

    public string MonthlyPriceTitle => Wording.PAGE_NETFLIX_AVAILABLE_VARIANTS_MONTHLY_PRICE;
}
