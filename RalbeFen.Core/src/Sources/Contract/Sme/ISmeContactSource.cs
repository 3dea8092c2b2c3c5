/*
 * Contract for loading consultant data as a List of ConsultantData, with only the calling view
 * model as input.
 */
using RalbeFen.Core.Model.Contact.Sme;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Contract.Sme
{
    public interface ISmeContactSource
    {
        Task<List<ConsultantData>> GetConsultantsData(BaseViewModel actualViewModel);
    }
}
