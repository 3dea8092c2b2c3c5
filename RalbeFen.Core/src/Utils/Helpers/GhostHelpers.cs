/*
 * Two static checks over ghost records: one tells whether a nullable ghost type is one of the four
 * smart retention kinds, and the other filters a ghost sequence by configured type and target
 * business id.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.RemoteAction;

namespace RalbeFen.Core.Utils.Helpers
{
    public static class GhostHelpers
    {
        public static bool IsRetentionGhostType(GhostType? ghostType)
        {
            return ghostType.HasValue && ghostType.Value is GhostType.SmartRetention
                                          or GhostType.SmartRetentionFamily
                                          or GhostType.SmartRetentionControl
                                          or GhostType.SmartRetentionControlFamily;
        }

        public static List<Ghost> GetGhostListWhereBusinessIdIsNotEmpty(IEnumerable<Ghost> ghostList,
            string businessId, GhostType type)
        {
            // A ghost with a null Config or GhostConfig compares as not equal to type and is
            // dropped. Where never yields null, so the result is a list that may be empty.
            return
            ghostList.Where(p =>
                p.Config?.GhostConfig?.GhostType == type && businessId == p.TargetBusinessId)?.ToList();
        }
    }
}
