/*
 * OTT VAS list item that decides whether its subscription may be changed. CanModify maps the
 * current Status to the product action it needs. HasCorrectActionType then looks for that action
 * among the ProductOffering's allowed actions that list the fixed channel id.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Model.Services.OttVases;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases.Ott;

namespace RalbeFen.Core.ViewModel.Vases.Items;

public class OttVasItem : BaseVasItem
{
    public const string ACTION_TYPE_ADD = "add";
    public const string ACTION_TYPE_DELETE = "delete";
    public const string OTT_VAS_CHANNEL_NAME = "MOB_CHL_ECARE_ALL";

    public string Id { get; init; }

    public string Msisdn { get; init; }
    public OttVas OttVas { get; init; }
    public OttVasType OttVasType { get; init; }
    public string ActivationCode { get; init; }
    public IList<OttVasPrice> Prices { get; init; }
    public ProductOffering ProductOffering { get; init; }
    
    /// <summary>
    /// Active needs a "delete" action and Deactive needs an "add" action; any other status returns
    /// false without a lookup.
    /// </summary>
    public bool CanModify()
    {
        return Status switch
        {
            StatusType.Active => HasCorrectActionType(ACTION_TYPE_DELETE),
            StatusType.Deactive => HasCorrectActionType(ACTION_TYPE_ADD),
            _ => false,
        };
    }

    private bool HasCorrectActionType(string actionType)
    {
        // A null AllowedProductActions, Channels or ChannelInfo counts as no match and gives
        // false. A null ProductOffering would throw here instead.
        var allowedProductAction = ProductOffering.AllowedProductActions?.FirstOrDefault(a =>
            a.ProductActionType == actionType && a.Channels?.FirstOrDefault(c => c.ChannelInfo?.Id == OTT_VAS_CHANNEL_NAME) is not null);

        return allowedProductAction is not null;
    }
}
