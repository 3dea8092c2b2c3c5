/*
 * Asynchronously loads the list of SME consultant data for the calling view model.
 */
using RalbeFen.Core.Model.Contact.Sme;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Contacts.Sme
{
    public interface ISmeContactService
    {
        Task<List<ConsultantData>> GetConsultantsData(BaseViewModel actualViewModel);
    }
}
