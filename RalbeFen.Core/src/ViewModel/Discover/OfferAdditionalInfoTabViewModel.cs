/*
 * Page view model that receives a title and offer items as a tuple; Prepare sets Title from the
 * first element and fills a bindable observable collection from the second.
 */
using System;
using System.Collections.Generic;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Items;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Discover;

public class OfferAdditionalInfoTabViewModel : BasePageViewModel<ValueTuple<string, IEnumerable<IOfferItemViewModel>>>
{
    private MvxObservableCollection<IOfferItemViewModel> _offerItemViewModels;

    public MvxObservableCollection<IOfferItemViewModel> OfferItemViewModels
    {
        get => _offerItemViewModels;
        set => SetProperty(ref _offerItemViewModels , value);
    }

    public override void Prepare(ValueTuple<string, IEnumerable<IOfferItemViewModel>> parameter)
    {
        Title = parameter.Item1;
        // A new collection is assigned rather than filled in place, so bindings get a single
        // property change.
        OfferItemViewModels = new MvxObservableCollection<IOfferItemViewModel>(parameter.Item2);
    }
}
