/*
 * Declares address book access: a synchronous lookup of a contact by phone number and an
 * asynchronous contact picker that returns the chosen contact.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Utils.Helpers;

namespace RalbeFen.Core.Utils.Interfaces
{
    public interface IAddressBookService
    {
        LookupResult FindContactByNumber(string phoneNumber);
        Task<AddressBookContact> SelectContact();
    }
}
