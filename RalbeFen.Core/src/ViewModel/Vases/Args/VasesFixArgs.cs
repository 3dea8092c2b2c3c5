/*
 * Standalone navigation arguments, not derived from BaseVasesArgs: Msisdn, service and
 * service-instance ids, a CRM string and a product type.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.NavigationArgs;

namespace RalbeFen.Core.ViewModel.Vases.Args
{
    public class VasesFixArgs : IBaseArgs
    {
        public string Msisdn { get; set; }
        public string ServiceId { get; set; }
        public string ServiceInstanceId { get; set; }
        public string FixCrm { get; set; }
        public CoreProductType Type { get; set; }
    }
}
