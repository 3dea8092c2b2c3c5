/*
 * One device in an offer: its name, a photo and options of any IOfferDeviceOption kind.
 */
using RalbeFen.Core.Model.Discover.Config.Header;
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config.Device
{
    public class OfferDeviceDetail : IOfferDeviceDetail
    {
        public string Name { get; set; }

        public OfferPhoto Photo { get; set; }

        public List<IOfferDeviceOption> Options { get; set; }
    }
}
