/*
 * Init-only analytics record pairing a ghost's GUID with a code string.
 */
using System;

namespace RalbeFen.Core.Model.RemoteAction
{
    public class GhostAnalyticsInfo
    {
        public Guid GhostUuid { get; init; }
        public string Code { get; init; }
    }
}
