/*
 * Plain settable fields for an OTT package: current name and status, two dependency product ids
 * and the subscription status.
 */
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Dashboard
{
    public class OttDetail
    {
        public string CurrentPackageName { get; set; }
        public StatusType CurrentStatusType { get; set; }
        public string DependencyIdProduct { get; set; }
        public string DependencyMsisdnProduct { get; set; }
        public StatusType SubscriptionStatus { get; set; }
    }
}
