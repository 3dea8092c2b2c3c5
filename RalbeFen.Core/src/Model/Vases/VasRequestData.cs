/*
 * Request inputs for one service operation: identifiers, product type, current status, parameters
 * and an email. IsGift is init-only, while the other properties stay settable.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;

namespace RalbeFen.Core.Model.Vases
{
    public class VasRequestData
    {
        public string Msisdn { get; set; }
        public string FixCrm { get; set; }
        public string ServiceId { get; set; }
        public string ServiceInstanceId { get; set; }
        public string PackageId { get; set; }
        public CoreProductType Type { get; set; }
        public StatusType CurrentStatus { get; set; }
        public IEnumerable<VasParameter> Parameters { get; set; }
        public string InformationEmail { get; set; }
        public bool IsGift { get; init; }
    }
}
