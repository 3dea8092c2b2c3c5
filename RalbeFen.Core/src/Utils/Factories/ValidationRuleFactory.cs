/*
 * Produces ordered lists of password rules for two password policies, each rule pairing a Wording
 * message with a predicate. Both lists are lazy iterators that build fresh rule objects on every
 * enumeration. Every predicate rejects null, empty and whitespace-only input before making its own
 * check.
 */
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Model.Validation;
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.Utils.Factories
{
    public class ValidationRuleFactory : IValidationRuleFactory
    {
        public IEnumerable<IRegexItem> CreateNeostradaPasswordRegexItems()
        {
            yield return CreateMinEightCharactersRule();
            yield return CreateMinOneUppercaseRule();
            yield return CreateMinOneLowercaseRule();
            yield return CreateMinOneDigitRule();
            yield return CreateMinOneSpecialCharRule();
        }

        /// <summary>
        /// Worked case: Password1 has 9 characters, uppercase P, 7 lowercase letters, 8 distinct
        /// characters and the digit 1, so it passes all five rules.
        /// </summary>
        public IEnumerable<IRegexItem> CreateAccountPasswordRegexItems()
        {
            yield return CreateMinEightCharactersRule();
            yield return CreateMinOneUppercaseRule();
            yield return CreateMinSixLowercaseRule();
            yield return CreateMinFiveDistinctCharactersRule();
            yield return CreateMinOneSpecialOrDigitRule();
        }

        private static RegexItem CreateMinOneUppercaseRule()
        {
            return new RegexItem(
                Wording.PASSWORD_VALIDATION_MIN_1_UPPERCASE,
                password => !string.IsNullOrWhiteSpace(password) && password.Any(char.IsUpper));
        }

        private static RegexItem CreateMinEightCharactersRule()
        {
            return new RegexItem(
                Wording.PASSWORD_VALIDATION_MIN_8_CHARACTERS,
                password => !string.IsNullOrWhiteSpace(password) && password.Length >= 8);
        }

        private static RegexItem CreateMinOneLowercaseRule()
        {
            return new RegexItem(
                Wording.PASSWORD_VALIDATION_MIN_1_LOWERCASE,
                password => !string.IsNullOrWhiteSpace(password) && password.Any(char.IsLower));
        }

        private static RegexItem CreateMinOneDigitRule()
        {
            return new RegexItem(
                Wording.PASSWORD_VALIDATION_MIN_1_DIGIT,
                password => !string.IsNullOrWhiteSpace(password) && password.Any(char.IsDigit));
        }

        private static RegexItem CreateMinOneSpecialCharRule()
        {
            // Any character that is neither letter nor digit counts, including a space inside the
            // password, since only all-whitespace input is rejected.
            return new RegexItem(
                Wording.PASSWORD_VALIDATION_MIN_1_SPECIAL,
                password => !string.IsNullOrWhiteSpace(password) && password.Any(c => !char.IsLetterOrDigit(c)));
        }

        private static RegexItem CreateMinSixLowercaseRule()
        {
            // Counts lowercase letters, so abcdeF1! fails with only five.
            return new RegexItem(
                Wording.PASSWORD_VALIDATION_MIN_6_LOWERCASE_CHARACTERS,
                password => !string.IsNullOrWhiteSpace(password) && password.Count(char.IsLower) >= 6);
        }

        private static RegexItem CreateMinOneSpecialOrDigitRule()
        {
            // Anything that is not a letter passes, so a single digit is enough.
            return new RegexItem(
                Wording.PASSWORD_VALIDATION_MIN_1_SPECIAL_OR_DIGIT,
                password => !string.IsNullOrWhiteSpace(password) && password.Any(c => !char.IsLetter(c)));
        }

        private static RegexItem CreateMinFiveDistinctCharactersRule()
        {
            // Distinct is case-sensitive on UTF-16 characters: aaaaAAAA has only two distinct
            // characters.
            return new RegexItem(
                Wording.PASSWORD_VALIDATION_MIN_5_DISTINCT_CHARACTERS,
                password => !string.IsNullOrWhiteSpace(password) && password.Distinct().Count() >= 5);
        }
    }
}
