/*
 * Describes a device shown in an offer configuration as a name, a photo and a list of option
 * texts.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Config.Header;

namespace RalbeFen.Core.Model.Discover.Config.Device
{
    public interface IOfferDeviceDetail
    {
        string Name { get; set; }
        OfferPhoto Photo { get; set; }
        List<IOfferDeviceOption> Options { get; set; }
    }
}
