/*
 * Holds one row of the messages list, built from a NotificationItem. The constructor copies the
 * title, body, image, formatted date and read state once, so later changes to the NotificationItem
 * are not reflected. Only IsRead raises change notifications, so the row can switch to read after
 * it is opened. MessagesViewModel assigns both commands after the row is created.
 */
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.Messages.Items;

public class MessageItemViewModel : BaseChildViewModel, IRemovableItem, IMessagesItem
{
	private bool _isRead;

	public IMvxAsyncCommand GoToMessageDetailsCommand { get; set; }

	public IMvxAsyncCommand<IRemovableItem> DeleteCommand { get; set; }

	public string Title { get; set; }

	public string Description { get; set; }

	public bool IsRead
	{
		get
		{
			return _isRead;
		}
		set
		{
			SetProperty(ref _isRead, value, "IsRead");
		}
	}

	public string Image { get; set; }

	public string Date { get; set; }

	public NotificationItem NotificationItem { get; }

	public bool IsRemovable { get; set; } = true;


	public MessageItemViewModel(NotificationItem notificationItem)
	{
		NotificationItem = notificationItem;
		CreateMessageItem();
	}

	private void CreateMessageItem()
	{
		Title = NotificationItem.Title;
		Description = NotificationItem.Body;
		Image = NotificationItem.Image;
		// The date goes through the MESSAGE_DATE_FORMAT wording string as its single format
		// argument.
		Date = string.Format(Wording.MESSAGE_DATE_FORMAT, NotificationItem.Date);
		IsRead = NotificationItem.IsRead;
	}
}
