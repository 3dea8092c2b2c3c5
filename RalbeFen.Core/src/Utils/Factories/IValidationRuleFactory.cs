/*
 * Provides two password rule sets, each returned as its own sequence of IRegexItem.
 */
using System.Collections.Generic;
using RalbeFen.Core.Model.Validation;

namespace RalbeFen.Core.Utils.Factories
{
    public interface IValidationRuleFactory
    {
        IEnumerable<IRegexItem> CreateNeostradaPasswordRegexItems();

        IEnumerable<IRegexItem> CreateAccountPasswordRegexItems();
    }
}
