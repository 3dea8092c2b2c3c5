using System;
using RalbeFen.Core.Utils.Helpers;

namespace RalbeFen.Core.Model
{
    /// <summary>
    /// An e-mail address as typed by the user. A valid address with the local part "demo" logs in
    /// to the app's demo mode.
    /// </summary>
    public class EmailAddress
    {
        private const string DEMO_LOCAL_PART = "demo@";

        public EmailAddress(string emailValue)
        {
            EmailValue = emailValue?.Trim();
        }

        public string EmailValue { get; }

        public bool IsValidEmail => StringHelpers.IsValidEmail(EmailValue);

        public bool IsDemoEmail => IsValidEmail && EmailValue.StartsWith(DEMO_LOCAL_PART, StringComparison.OrdinalIgnoreCase);
    }
}
