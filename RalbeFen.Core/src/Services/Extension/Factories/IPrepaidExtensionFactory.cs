/*
 * Declares two overloads that build extension choice items, one from a string-to-string options
 * dictionary and one from a list of GcRecoveryOption.
 */
using System.Collections.Generic;
using RalbeFen.Api.Online.Model.Prepaid;
using RalbeFen.Core.ViewModel.Extension.Items;

namespace RalbeFen.Core.Services.Extension.Factories
{
    public interface IPrepaidExtensionFactory
    {
        IEnumerable<ExtensionChoiceItem> CreateExtensionChoiceItems(Dictionary<string, string> options);
        IEnumerable<ExtensionChoiceItem> CreateExtensionChoiceItems(IList<GcRecoveryOption> options);
    }
}
