/*
 * Empty marker interface: implementers take on no members, only the type.
 */
namespace RalbeFen.Core.Model.Contact
{
    public interface IContactItem
    {
    }
}
