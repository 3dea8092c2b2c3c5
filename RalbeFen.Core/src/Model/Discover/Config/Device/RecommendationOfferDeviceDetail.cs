/*
 * Device detail with the same name, photo and options as OfferDeviceDetail, but a distinct
 * IOfferDeviceDetail type.
 */
using RalbeFen.Core.Model.Discover.Config.Header;
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config.Device
{
    public class RecommendationOfferDeviceDetail : IOfferDeviceDetail
    {
        public string Name { get; set; }

        public OfferPhoto Photo { get; set; }

        public List<IOfferDeviceOption> Options { get; set; }
    }
}
