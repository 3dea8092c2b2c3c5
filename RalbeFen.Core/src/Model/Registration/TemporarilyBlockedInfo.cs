/*
 * Holds the blocked business id and the block end time, named as UTC.
 */
using System;

namespace RalbeFen.Core.Model.Registration;

public class TemporarilyBlockedInfo
{
    public string BlockedForBusinessId { get; set; }
    public DateTime BlockedUntilDateTimeUtc { get; set; }
}
