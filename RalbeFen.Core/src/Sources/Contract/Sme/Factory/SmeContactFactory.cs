/*
 * Maps an API consultant record to ConsultantData by picking an email, a phone number and a full
 * name, and by converting the consultant type.
 */
using System.Linq;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Core.Model.Contact.Sme;
using RalbeFen.Core.Utils.Extensions;

namespace RalbeFen.Core.Sources.Contract.Sme.Factory;

public class SmeContactFactory : ISmeContactFactory
{
    public ConsultantData CreateConsultantData(Consultant consultant)
    {
        ConsultantData userConsultantData = new ConsultantData();

        if (consultant.ContactMedium != null)
        {
            // The email and the phone number can come from different contact-medium entries. Each
            // one is the first entry that has the matching field.
            var emailData = consultant.ContactMedium.FirstOrDefault(c => c.Email != null);
            userConsultantData.Email = emailData?.Email.EmailAddress;

            // Entries whose phone number is null or empty are skipped here, while the email search
            // above only requires a non-null Email object.
            var telephoneData = consultant.ContactMedium.FirstOrDefault(c => !string.IsNullOrEmpty(c.Telephone?.Number));
            userConsultantData.Number = telephoneData?.Telephone.Number;
        }

        // The name is set only when both parts are non-empty; otherwise it keeps the default value
        // from the ConsultantData constructor.
        if (!string.IsNullOrEmpty(consultant.EngagedParty?.FirstName) &&
            !string.IsNullOrEmpty(consultant.EngagedParty?.LastName))
        {
            userConsultantData.Name = $"{consultant.EngagedParty?.FirstName} {consultant.EngagedParty?.LastName}";
        }

        // The type is always set, whether or not any contact media or name are present.
        userConsultantData.Type = consultant.ConsultantType.ToConsultantType();

        return userConsultantData;
    }
}
