/*
 * Holds one device detail's name, photo and option view models. On iOS, setting Name appends a
 * line break, which the getter then returns: "Phone" reads back as "Phone" followed by
 * Environment.NewLine. Other platforms store the name as given, and the platform is read from the
 * IPlatformUtils injected in the constructor.
 */
using System.Collections.Generic;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Discover.Config.Device;
using RalbeFen.Core.Model.Discover.Config.Header;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Utils.Interfaces;
using RalbeFen.Utils.Enums;

namespace RalbeFen.Core.ViewModel.Discover.Items.Device
{
    public class OfferDeviceDetailViewModel : BaseViewModel
    {
        private string _name;
        private readonly IPlatformUtils _platformUtils;

        public string Name
        {
            get => _name;
            set
            {
                _name = value;
                if (_platformUtils.DeviceType == DeviceType.iOS)
                {
                    _name += System.Environment.NewLine;
                }
            }
        }
        public OfferPhoto Photo { get; set; }
        public List<IOfferDeviceOptionViewModel> Options { get; set; }

        public OfferDeviceDetailViewModel(IPlatformUtils platformUtils)
        {
            _platformUtils = platformUtils;
        }
    }
}
