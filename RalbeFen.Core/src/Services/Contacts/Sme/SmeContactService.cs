/*
 * Fetches consultant data for the contact screens by handing the request to the SME contact
 * source. The caller's view model goes with it unchanged, and the source's task is returned as is.
 */
using RalbeFen.Core.Model.Contact.Sme;
using RalbeFen.Core.Sources.Contract.Sme;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Services.Contacts.Sme
{
    public class SmeContactService : ISmeContactService
    {
        private readonly ISmeContactSource _smeContactSource;

        public SmeContactService(ISmeContactSource smeContactSource)
        {
            _smeContactSource = smeContactSource;
        }

        public Task<List<ConsultantData>> GetConsultantsData(BaseViewModel actualViewModel)
        {
            return _smeContactSource.GetConsultantsData(actualViewModel);
        }
    }
}
