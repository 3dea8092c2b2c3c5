/*
 * Database row shared by the pending-cache entry types: msisdn, service and package keys, plus an
 * optional status to report while pending.
 */
using RalbeFen.Api.Online.Enums;
using RalbeFen.Core.Model.DataBase;

namespace RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;

public class BasePendingVas : BaseObject
{
    public string Msisdn { get; init; }
    public string ServiceId { get; init; }
    public string PackageId { get; init; }
    public ServiceStatus? PendingCacheStatus { get; init; }
}
