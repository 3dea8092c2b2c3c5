/*
 * Presents a device section together with its detail view models.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Config.Device;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items.Device
{
    public class OfferDeviceViewModel : BaseViewModel, IOfferItemViewModel
    {
        public OfferDevice Device { get; set; }
        public List<OfferDeviceDetailViewModel> Details { get; set; }
        /// <summary>
        /// Details must be set before this is read; it is true only when there is exactly one
        /// detail.
        /// </summary>
        public bool IsSingleItem => Details.Count == 1;
    }
}
