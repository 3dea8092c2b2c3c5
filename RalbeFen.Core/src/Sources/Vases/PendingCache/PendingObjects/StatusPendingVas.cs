/*
 * Pending-cache entry holding the service status recorded when it was cached.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;

public class StatusPendingVas : BasePendingVas
{
    public StatusType CurrentStatus { get; init; }
}
