/*
 * Decides whether a customer counts as SME from their segments, using the blacklist and SOHO
 * segment lists from remote config. A customer segment matches a configured entry only when it is
 * active now and its specification's Id and Type both equal that entry's. A blacklisted match
 * throws instead of returning. Otherwise a SOHO match gives false and no match gives true.
 */
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Core.Model.Customers;
using RalbeFen.Core.Services.RemoteConfig;
using RalbeFen.Utils;
using System.Collections.Generic;
using System.Linq;
using Segment = RalbeFen.Api.Online.Model.Customers.Segment;

namespace RalbeFen.Core.Services.Customer
{
    public class SegmentIdentificationService : ISegmentIdentificationService
    {
        private readonly IAppRemoteConfigService _remoteConfigService;

        public SegmentIdentificationService(IAppRemoteConfigService remoteConfigService) => _remoteConfigService = remoteConfigService;

        /// <summary>
        /// With an empty segment collection nothing matches, so the result is true.
        /// </summary>
        public bool IsSmeCustomer(IReadOnlyCollection<Segment> customerSegments)
        {
            if (HasBlacklistedSegment(customerSegments))
                throw new BlacklistedSegmentException();

            return !HasSohoSegment(customerSegments);
        }

        /// <summary>
        /// Both remote config lists are read again for each customer segment examined.
        /// </summary>
        private bool HasSohoSegment(IEnumerable<Segment> customerSegments) => customerSegments.Any(segment => _remoteConfigService.SohoSegments().Any(sohoSegment => IsSegmentValid(segment, sohoSegment)));

        private bool HasBlacklistedSegment(IEnumerable<Segment> customerSegments) => customerSegments.Any(segment => _remoteConfigService.SegmentsBlacklist().Any(blacklistedSegment => IsSegmentValid(segment, blacklistedSegment)));

        private static bool IsSegmentValid(Segment segment, Core.Model.Customers.Segment blacklistedSegment) => CheckSegmentIsActive(segment) && CheckBlacklistedSegment(blacklistedSegment, segment);

        /// <summary>
        /// Both ends must be set, and the bounds are inclusive, so a segment ending exactly now
        /// still counts as active.
        /// </summary>
        private static bool CheckSegmentIsActive(Segment segment) =>
            segment.ValidForDates.StartDateTime != null
            && segment.ValidForDates.EndDateTime != null
            && (segment.ValidForDates.StartDateTime <= TimeProvider.Current.Now
            && TimeProvider.Current.Now <= segment.ValidForDates.EndDateTime);

        private static bool CheckBlacklistedSegment(Core.Model.Customers.Segment blacklistedSegment, Segment segment) =>
            blacklistedSegment.Id == segment.SegmentSpecification.Id
            && blacklistedSegment.Type == segment.SegmentSpecification.Type;
    }
}
