/*
 * Empty marker interface with no members; any class may implement it.
 */
namespace RalbeFen.Core.ViewModel.ChangeAccount.Items
{
    public interface IChangeAccountItem
    {
    }
}
