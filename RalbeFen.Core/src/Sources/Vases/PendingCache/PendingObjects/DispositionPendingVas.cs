/*
 * Pending-cache entry tied to a disposition id and the time it was stored.
 */
using System;

namespace RalbeFen.Core.Sources.Vases.PendingCache.PendingObjects;

public class DispositionPendingVas: BasePendingVas
{
    public long DispositionId { get; init; }
    public DateTime AddedDateTime { get; init; }
}
