/*
 * Holds the option view models of an offer's options section; replacing the whole list goes
 * through SetProperty, while edits inside the list raise no notification here.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Discover.Config;
using RalbeFen.Core.Model.Discover.Config.Header;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Discover.Items
{
    public class OfferOptionsViewModel : BaseViewModel, IOfferItemViewModel
    {
        private List<OfferOptionViewModel> _options;

        public List<OfferOptionViewModel> Options
        {
            get => _options;
            set => SetProperty(ref _options, value);
        }
    }
}
