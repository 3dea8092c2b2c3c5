/*
 * Declares prepaid general cash operations for an MSISDN: fetching extension and recovery-data
 * options as choice items, then extending or recovering with a chosen item. Each call is
 * asynchronous and takes the calling view model, and extend and recover both return a
 * PrepaidExtendGcResult.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Model.Recharges;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Extension.Items;

namespace RalbeFen.Core.Services.Extension
{
    public interface IPrepaidExtensionService
    {
        Task<PrepaidExtendGcResult> ExtendGeneralCash(ExtensionChoiceItem extensionChoice, string msisdn, BaseViewModel actualViewModel);
        Task<PrepaidExtendGcResult> RecoveryGeneralCash(ExtensionChoiceItem extensionChoice, string msisdn, BaseViewModel actualViewModel);
        Task<IList<ExtensionChoiceItem>> GetExtensionOptionsForPrepaid(string msisdn, BaseViewModel actualViewModel);
        Task<IList<ExtensionChoiceItem>> GetRecoveryDataOptionsForPrepaid(string msisdn, BaseViewModel actualViewModel);
    }
}
