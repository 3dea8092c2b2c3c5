/*
 * Couples a string predicate with the message to show when it fails. IsValid only runs the
 * predicate, so a null predicate throws when validating, not when constructing.
 */
using System;

namespace RalbeFen.Core.Model.Validation
{
    public class InputValidationRule
    {
        private readonly Func<string, bool> _validationExpresion;

        public string ValidationErrorMessage { get; }

        public InputValidationRule(Func<string, bool> validationExpresion, string validationErrorMessage)
        {
            _validationExpresion = validationExpresion;
            ValidationErrorMessage = validationErrorMessage;
        }

        public bool IsValid(string value)
        {
            return _validationExpresion.Invoke(value);
        }
    }
}
