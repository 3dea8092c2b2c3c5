/*
 * Service row that adds its source service data, a technical flag and a campaign operation name.
 * IsPending compares the inherited Status with Pending.
 */
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.ViewModel.Vases.Items.Categories;

namespace RalbeFen.Core.ViewModel.Vases.Items;

public class VasItem : BaseVasItem, IVasCategoryItem
{
    public Service Service { get; init; }

    public FixService FixService { get; init; }
    
    public bool IsPending => Status == StatusType.Pending;

    public bool IsTechnical { get; init; }

    public string CampaignActivationOperationName { get; set; }
}
