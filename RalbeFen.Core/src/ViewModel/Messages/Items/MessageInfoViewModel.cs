/*
 * Supplies the fixed info row appended to the messages list.
 */
using RalbeFen.Core.Resources;

namespace RalbeFen.Core.ViewModel.Messages.Items;

public class MessageInfoViewModel : IMessagesItem
{
	public string Description { get; set; } = Wording.ITEM_MESSAGE_INFO_DESCRIPTION;

}
