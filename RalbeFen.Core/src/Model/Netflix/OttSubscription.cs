/*
 * Database object storing an optional subscription id.
 */
using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.Model.Netflix;

public class OttSubscription : BaseObject
{
    public string? SubscriptionId { get; set; }
}
