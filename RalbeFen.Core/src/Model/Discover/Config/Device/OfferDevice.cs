/*
 * Offer section for devices: a title, a description and detail entries of any IOfferDeviceDetail
 * kind.
 */
using RalbeFen.Core.Model.Discover.Config.Header;
using System.Collections.Generic;

namespace RalbeFen.Core.Model.Discover.Config.Device
{
    public class OfferDevice : IOfferSection
    {
        public string Title { get; set; }

        public string Description { get; set; }

        public List<IOfferDeviceDetail> Items { get; set; }
    }
}
