/*
 * Shows the user's notification messages and keeps that list in sync. Initialize loads the items
 * from the notification service, attaches the open and delete commands to each message row, and
 * appends an info row for AUTO-login users when the list is not empty. It then asks for push
 * permission. Messenger subscriptions insert new notifications at the top and remove deleted ones.
 * HasMessages is computed on each read, so every change to the list is followed by an explicit
 * property-changed event for it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Notifications;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Notifications;
using RalbeFen.Core.Services.Permissions;
using RalbeFen.Core.Services.Users;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Messages.Items;
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Messages;

public class MessagesViewModel : BaseViewModel
{
	private readonly IMvxMessenger _messenger;

	/// <summary>
	/// The subscription tokens are stored so that ViewDestroy can unsubscribe them.
	/// </summary>
	private readonly MvxSubscriptionToken _tokenNewNotification;

	private readonly MvxSubscriptionToken _tokenRemoveNotification;

	private readonly IUserService _userService;

	private readonly INotificationService _notificationService;

	private readonly IPushPermissionService _pushPermissionService;

	private string _emptyContentTitle;

	private string _emptyContentDescription;

	/// <summary>
	/// One command instance is shared by every message row; the row to delete arrives as its
	/// parameter.
	/// </summary>
	private IMvxAsyncCommand<IRemovableItem> _deleteCommand;

	private MvxObservableCollection<IMessagesItem> _messageItems = new MvxObservableCollection<IMessagesItem>();

	public override string AnalyticsViewName { get; set; } = "MessagesView";


	public MvxObservableCollection<IMessagesItem> MessageItems
	{
		get
		{
			return _messageItems;
		}
		private set
		{
			SetProperty(ref _messageItems, value, "MessageItems");
		}
	}

	public string EmptyContentTitle
	{
		get
		{
			return _emptyContentTitle;
		}
		private set
		{
			SetProperty(ref _emptyContentTitle, value, "EmptyContentTitle");
		}
	}

	public string EmptyContentDescription
	{
		get
		{
			return _emptyContentDescription;
		}
		private set
		{
			SetProperty(ref _emptyContentDescription, value, "EmptyContentDescription");
		}
	}

	/// <summary>
	/// Counts only real message rows, so the MessageInfoViewModel row alone does not count as
	/// having messages.
	/// </summary>
	public bool HasMessages => MessageItems.Any((IMessagesItem m) => m is MessageItemViewModel);

	public MessagesViewModel(INotificationService notificationService, IMvxMessenger messenger, IPushPermissionService pushPermissionService, IUserService userService)
	{
		_messenger = messenger;
		_userService = userService;
		_notificationService = notificationService;
		_pushPermissionService = pushPermissionService;
		Title = Wording.PAGE_MESSAGES_TITLE;
		// Handlers run on the UI thread, so they mutate MessageItems on the main thread.
		_tokenNewNotification = _messenger.SubscribeOnMainThread<NewNotificationMessage>(NewNotificationAction);
		_tokenRemoveNotification = _messenger.SubscribeOnMainThread<RemoveNotificationMessage>(RemoveNotificationAction);
		InitializeCommands();
		InitializeWordings();
	}

	public override void ViewDestroy(bool viewFinishing = true)
	{
		// Passes the viewFinishing flag along with each token before the base teardown runs.
		_messenger.UnsubscribeIfViewFinishing<NewNotificationMessage>(viewFinishing, _tokenNewNotification);
		_messenger.UnsubscribeIfViewFinishing<RemoveNotificationMessage>(viewFinishing, _tokenRemoveNotification);
		base.ViewDestroy(viewFinishing);
	}

	public override Task Initialize()
	{
		// Messages load before the push-permission request. The second delegate hides the progress
		// indicator that LoadMessages turns on.
		return HandleFuncAndErrors(async delegate
		{
			await LoadMessages();
			await ExecuteOrRememberFunction(() => _pushPermissionService.AskForPermission());
		}, delegate
		{
			IsProgressVisible = false;
		});
	}

	/// <summary>
	/// Declared async void so it fits the messenger callback. A null message or one without a
	/// NotificationItem is ignored. New rows go to index 0, so the newest appears first.
	/// </summary>
	private async void NewNotificationAction(NewNotificationMessage message)
	{
		if (message?.NotificationItem != null)
		{
			MessageItemViewModel messageItemViewModel = new MessageItemViewModel(message.NotificationItem);
			InitMessageItemCommands(messageItemViewModel);
			MessageItems.Insert(0, messageItemViewModel);
			await RaisePropertyChanged(() => HasMessages);
		}
	}

	private async void RemoveNotificationAction(RemoveNotificationMessage message)
	{
		// Matches on NotificationItem.Id; OfType skips the info row. When no row matches, nothing
		// changes.
		MessageItemViewModel messageItemViewModel = MessageItems.OfType<MessageItemViewModel>().FirstOrDefault((MessageItemViewModel x) => x.NotificationItem.Id == message.NotificationItemId);
		if (messageItemViewModel != null)
		{
			MessageItems.Remove(messageItemViewModel);
			await RaisePropertyChanged(() => HasMessages);
		}
	}

	private void InitializeCommands()
	{
		_deleteCommand = new MvxAsyncCommand<IRemovableItem>(DeleteItem);
	}

	private void InitializeWordings()
	{
		// Reads ActiveUser in the constructor; AUTO-login users get the quick variant of the
		// empty-state texts.
		if (_userService.ActiveUser.LoginType == LoginType.AUTO)
		{
			EmptyContentTitle = Wording.PAGE_MESSAGES_EMPTY_STATE_QUICK_TITLE;
			EmptyContentDescription = Wording.PAGE_MESSAGES_EMPTY_STATE_QUICK_DESCRIPTION;
		}
		else
		{
			EmptyContentTitle = Wording.PAGE_MESSAGES_EMPTY_STATE_TITLE;
			EmptyContentDescription = Wording.PAGE_MESSAGES_EMPTY_STATE_DESCRIPTION;
		}
	}

	private async Task LoadMessages()
	{
		IsProgressVisible = true;
		// Turned into a List so the info row can be appended before the list becomes the bound
		// collection.
		List<IMessagesItem> list = (await _notificationService.GetMessageItems()).ToList();
		foreach (MessageItemViewModel item in list.OfType<MessageItemViewModel>())
		{
			InitMessageItemCommands(item);
		}
		// Example: three messages for an AUTO-login user give four entries, with the info row
		// last; zero messages give no info row, so the empty state still applies.
		if (list.Any() && _userService.ActiveUser.LoginType == LoginType.AUTO)
		{
			list.Add(new MessageInfoViewModel());
		}
		// The whole collection is replaced rather than changed in place, which raises a single
		// MessageItems change.
		MessageItems = new MvxObservableCollection<IMessagesItem>(list);
		await RaisePropertyChanged(() => HasMessages);
		RemoveSystemNotifications();
	}

	private void RemoveSystemNotifications()
	{
		_notificationService.RemoveSystemNotifications();
	}

	private void InitMessageItemCommands(MessageItemViewModel messageItemViewModel)
	{
		messageItemViewModel.GoToMessageDetailsCommand = new MvxAsyncCommand(async delegate
		{
			// The analytics payload always carries the title and adds hashId only when it is
			// non-empty.
			Dictionary<string, string> dictionary = new Dictionary<string, string> { { "notificationTitle", messageItemViewModel.Title } };
			if (!string.IsNullOrEmpty(messageItemViewModel.NotificationItem.HashId))
			{
				dictionary.Add("hashId", messageItemViewModel.NotificationItem.HashId);
			}
			AnalyticsService.TrackTileClick("select", AnalyticsViewName, dictionary);
			// The row is marked read locally before the service call, so it shows as read even
			// while that call is still pending.
			messageItemViewModel.IsRead = true;
			// The SuperGhostId is sent only for SuperGhost notifications; otherwise an empty
			// string is sent.
			await _notificationService.ReadNotification(messageItemViewModel.NotificationItem.Id, messageItemViewModel.NotificationItem.IsSuperGhost ? messageItemViewModel.NotificationItem.SuperGhostId : string.Empty);
			await NavigationService.Navigate<MessagesDetailsViewModel, NotificationItem>(messageItemViewModel.NotificationItem);
		});
		messageItemViewModel.DeleteCommand = _deleteCommand;
	}

	private async Task DeleteItem(IRemovableItem item)
	{
		// Items other than message rows are ignored.
		if (item is MessageItemViewModel messageItemViewModel)
		{
			// The row leaves the list on the main thread before the analytics call and the service
			// removal, so it is already gone even if RemoveNotification later fails.
			InvokeOnMainThread(delegate
			{
				MessageItems.Remove(messageItemViewModel);
				RaisePropertyChanged(() => HasMessages);
			});
			AnalyticsService.TrackTileClick("remove", AnalyticsViewName, new Dictionary<string, string> { { "notificationTitle", messageItemViewModel.Title } });
			await _notificationService.RemoveNotification(messageItemViewModel.NotificationItem);
		}
	}
}
