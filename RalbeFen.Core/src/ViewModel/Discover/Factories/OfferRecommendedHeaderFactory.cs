/*
 * Builds the header for an NBA recommendation. The service number comes from the recommendation
 * processor and is then looked up in the address book. A contact's name and image are shown when
 * found; otherwise the formatted number is shown.
 */
using System;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.TelvilinDocument;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel.Discover.Items;
using RalbeFen.Core.ViewModel.Discover.Processors;

namespace RalbeFen.Core.ViewModel.Discover.Factories;

public class OfferRecommendedHeaderFactory : IOfferRecommendedHeaderFactory
{
    private readonly IAddressBookService _addressBookService;
    private readonly INbaRecommendationProcessor _nbaRecommendationProcessor;

    public OfferRecommendedHeaderFactory(INbaRecommendationProcessor nbaRecommendationProcessor,
        IAddressBookService addressBookService)
    {
        _addressBookService = addressBookService;
        _nbaRecommendationProcessor = nbaRecommendationProcessor;
    }

    public OfferRecommendedHeaderViewModel TryCreateOfferRecommendedHeaderViewModel(NbaContent nbaContent,
        out bool isCreated)
    {
        // Null content still returns an empty, non-null header view model, so callers must check
        // isCreated instead of testing for null.
        if (nbaContent == null)
        {
            isCreated = false;
            return new OfferRecommendedHeaderViewModel();
        }

        var serviceNumber = _nbaRecommendationProcessor.GetServiceNumber(nbaContent);
        var contactDetails = _addressBookService.FindContactByNumber(serviceNumber);

        string number = TelephoneNumberFormatter.Convert(serviceNumber, true);

        isCreated = true;

        // With a named contact, Title is the name and Description is the formatted number. With no
        // contact, or an empty name, Title is the number and Description is empty. Image falls
        // back to an empty string when there is no contact or no image.
        return new OfferRecommendedHeaderViewModel
        {
            Title = String.IsNullOrEmpty(contactDetails?.Name) ? number : contactDetails.Name,
            Image = contactDetails?.Image ?? String.Empty,
            Description = string.IsNullOrEmpty(contactDetails?.Name) ? String.Empty : number
        };
    }
}
