/*
 * Shows a drawer of navigation buttons built from the given items. Each button closes the drawer
 * and then runs the action its descriptor defines. While alive, it also listens for banner
 * messages and shows them through the error message properties. The subscription is dropped when
 * the view is destroyed while finishing.
 */
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Services.RemoteAction.Factories;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Drawers.Args;
using RalbeFen.Core.ViewModel.Drawers.Items;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;


namespace RalbeFen.Core.ViewModel.Drawers;

public class GhostDrawerViewModel : BaseViewModel<DrawerWithNavigationButtonArgs>
{
	private readonly IActionCommandFactory _actionCommandFactory;
	private readonly IMvxMessenger _messenger;

	private MvxSubscriptionToken _token;
	private ObservableCollection<DrawerNavigationButtonItem> _drawerItemsList;

	public ObservableCollection<DrawerNavigationButtonItem> DrawerItemsList
	{
		get => _drawerItemsList;
		private set => SetProperty(ref _drawerItemsList, value);
	}

	public override string AnalyticsViewName { get; set; } = "GhostDrawer";

	public GhostDrawerViewModel(IMvxMessenger messenger, IActionCommandFactory actionCommandFactory)
	{
		_actionCommandFactory = actionCommandFactory;
		_messenger = messenger;

		// The token is kept in a field because MvvmCross messenger subscriptions are weak by
		// default and last only while their token is referenced. The token is also needed to
		// unsubscribe.
		_token = _messenger.Subscribe<ShowBannerMessage>(async (message) => await ShowBanner(message));
	}

	public override void Prepare(DrawerWithNavigationButtonArgs parameter)
	{
		if (parameter is null)
		{
			// Without args, the title and DrawerItemsList stay unset.
			return;
		}

		Title = parameter.Title;

		CreateDrawerItemList(parameter.ItemsList);
	}

	public override void ViewDestroy(bool viewFinishing = true)
	{
		_messenger.UnsubscribeIfViewFinishing<ShowBannerMessage>(viewFinishing, _token);

		base.ViewDestroy(viewFinishing);
	}

	private async Task ShowBanner(ShowBannerMessage message)
	{
		await ExecuteOrRememberFunction(() =>
		{
			// Clearing first makes a repeated identical text still register as a change.
			ErrorMessage = string.Empty;
			ErrorMessageIcon = message.Icon;
			ErrorMessage = message.Text;

			return Task.CompletedTask;
		});
	}

	private void CreateDrawerItemList(IEnumerable<GhostDrawerNavigationButtonItem> itemsList)
	{
		var items = new List<DrawerNavigationButtonItem>();

		foreach (var item in itemsList)
		{
			var drawerItem = new DrawerNavigationButtonItem()
			{
				Title = item.Title,
				Description = item.Description,
				ItemIconType = item.ItemIconType,
				NavigationCommand = CreateNavigationCommand(item.ActionDescriptor)
			};

			items.Add(drawerItem);
		}

		DrawerItemsList = new ObservableCollection<DrawerNavigationButtonItem>(items);
	}

	private IMvxAsyncCommand CreateNavigationCommand(ActionDescriptor actionDescriptor)
	{
		return new MvxAsyncCommand(async () =>
		{
			// The drawer is closed before the action runs, and the factory receives null as its
			// second argument.
			await Close();

			var actionsCommand = _actionCommandFactory.CreateGhostActionCommand(actionDescriptor, null);
			await actionsCommand.ExecuteAsync();
		});
	}
}
