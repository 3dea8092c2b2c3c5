/*
 * Fills an offer cart card with the customer's name, email and formatted phone number, read from
 * the contact data cache only. LoadData runs inside the base class's Initialize, so any failure
 * here ends in the Error state. InfoText supplies the card's error wording.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Model.Addresses;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Settings.ContactData;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Helpers;

namespace RalbeFen.Core.ViewModel.Discover.Items;

public class OfferCartContactDataViewModel : BaseOfferManualInitializationItemViewModel
{
    private readonly IContactDataService _contactDataService;
    private readonly IUserService _userService;
    string _fullName;
    string _email;
    string _formattedPhoneNumber;

    public override string AnalyticsViewName => "OfferDetailsView";

    public OfferCartContactDataViewModel(IContactDataService contactDataService, IUserService userService)
    {
        _contactDataService = contactDataService;
        _userService = userService;
    }

    public string FullName
    {
        get => _fullName;
        private set => SetProperty(ref _fullName, value);
    }

    public string Email
    {
        get => _email;
        private set => SetProperty(ref _email, value);
    }

    public string FormattedPhoneNumber
    {
        get => _formattedPhoneNumber;
        private set => SetProperty(ref _formattedPhoneNumber, value);
    }

    public override string InfoText => Wording.PAGE_DISCOVER_OFFER_CART_CARD_ERROR_TEXT;

    protected override async Task LoadData()
    {
        // With CacheOnly a missing cache throws, and the base class sets the Error state.
        var customerContact = await _contactDataService.GetFullContactData(this, DataStrategy.CacheOnly);
        // A null name part concatenates as empty, so two missing names give a single space.
        FullName = customerContact.FirstName + " " + customerContact.LastName;
        // Uses the active user's email when the contact email is null or empty. A null ActiveUser
        // would throw here, and the base class turns that into the Error state.
        Email = string.IsNullOrEmpty(customerContact.ContactData?.Email) ? _userService.ActiveUser.Email : customerContact.ContactData.Email;
        // The formatter receives null when there is no contact data.
        FormattedPhoneNumber = TelephoneNumberFormatter.Convert(customerContact.ContactData?.Phone);
        // These parameters hold the raw contact values, not the fallback email or the formatted
        // phone, so either value may be null.
        AnalyticsParameters = new Dictionary<string, string>
        {
            ["email"] = customerContact.ContactData?.Email,
            ["msisdn"] = customerContact.ContactData?.Phone
        };
    }
}
