/*
 * Abstract base for VAS list items that holds the shared display data: title, descriptions,
 * formatted and decimal prices, promotion texts, parameters, category types and status. Most
 * properties are init-only and fixed when the item is built. Status, PendingStatus,
 * OriginalDescription, Command and ChangeTypesMap can still change afterwards.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Vases.Items;

public abstract class BaseVasItem : IVasSearchItem
{
    public bool IsActive { get; init; }

    /// <summary>
    /// Same fixed label from Wording.PRICE on every item, with no setter.
    /// </summary>
    public string ConstPrize { get; } = Wording.PRICE;
    public string Title { get; init; }
    public string Description { get; init; }
    public string OriginalDescription { get; set; }
    public string Price { get; init; }
    public string CatalogPrice { get; init; }
    public decimal PriceDecimal { get; init; }
    public RichText RichPriceText { get; init; }
    public string PromotionBadgeDescription { get; init; }
    public string PromotionDescription { get; init; }
    public IList<VasParameter> Parameters { get; init; }

    public VasCategoryType CurrentType { get; init; }
    public VasCategoryType OriginalType { get; init; }
    /// <summary>
    /// Settable, unlike most members; OttVasItem.CanModify reads it to pick the required action.
    /// </summary>
    public StatusType Status { get; set; }

    public CoreServiceStatus? PendingStatus { get; set; }

    public IMvxAsyncCommand Command { get; set; }
    public ServiceChangeTypesMap ChangeTypesMap { get; set; }
}
