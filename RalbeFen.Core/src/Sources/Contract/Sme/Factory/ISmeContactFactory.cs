/*
 * Contract that builds a core ConsultantData model from an API Consultant record.
 */
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Core.Model.Contact.Sme;

namespace RalbeFen.Core.Sources.Contract.Sme.Factory
{
    public interface ISmeContactFactory
    {
        ConsultantData CreateConsultantData(Consultant consultant);
    }
}
