/*
 * Empty marker interface; implementers gain no required members here.
 */
namespace RalbeFen.Core.ViewModel.Messages.Items
{
    public interface IMessagesItem
    {
    }
}
