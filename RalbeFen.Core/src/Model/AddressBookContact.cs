/*
 * Immutable address book entry: a phone number, a display name and an optional email.
 */
namespace RalbeFen.Core.Model
{
    public class AddressBookContact
    {
        public MobileNumber Number { get; }

        public string DisplayName { get; }

        public string Email { get; }

        public AddressBookContact(string number, string displayName, string email = null)
        {
            // The raw string is turned into a MobileNumber once, at construction.
            Number = new MobileNumber(number);
            DisplayName = displayName;
            Email = email;
        }
    }
}
