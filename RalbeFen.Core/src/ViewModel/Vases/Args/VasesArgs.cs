/*
 * Extends the shared Vas arguments with a switch-visibility flag, a package id, two CRM strings, a
 * product type and gift info, all settable.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.GiftOffers;

namespace RalbeFen.Core.ViewModel.Vases.Args
{
    public class VasesArgs : BaseVasesArgs
    {
        public bool IsSwitchVisible { get; set; }
        public string PackageId { get; set; }
        public string MobileCrm { get; set; }
        public string FixCrm { get; set; }
        public CoreProductType Type { get; set; }
        public GiftInfo GiftInfo { get; set; }
    }
}
