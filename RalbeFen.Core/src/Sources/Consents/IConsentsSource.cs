/*
 * Contract for loading and sending consent data. One read returns consent specs and current
 * consents for a legal form type, two overloads send a changed consent item, and another read
 * returns consent info.
 */
using RalbeFen.Api.Online.Cache;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Consent;
using RalbeFen.Core.Model.Consents.Items;
using RalbeFen.Core.Model.Discover;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace RalbeFen.Core.Sources.Consents
{
    public interface IConsentsSource
    {
        /// <summary>
        /// The result is a named tuple, so callers read ConsentSpecs and Consents from one awaited
        /// call. Leaving out the strategy uses DataStrategy.NewIfNotCached.
        /// </summary>
        Task<(IList<ConsentSpec> ConsentSpecs, IList<Consent> Consents)> GetConsentsData(LegalFormType legalFormType, BaseViewModel viewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);

        /// <summary>
        /// Overload chosen by the compile-time type of the item: this one takes a ConsentItem, the
        /// next a PhonesConsentItem.
        /// </summary>
        Task SendConsents(ConsentItem item, BaseViewModel viewModel);
        Task SendConsents(PhonesConsentItem consentItem, BaseViewModel viewModel);

        Task<ConsentInfo> GetConsentInfo(BaseViewModel viewModel, DataStrategy dataStrategy = DataStrategy.NewIfNotCached);
    }
}
