/*
 * Holds the display data and navigation command for one drawer button. GhostDrawerViewModel builds
 * each one, and its init-only values are fixed after creation.
 */
using MvvmCross.Commands;
using RalbeFen.Core.Enums;


namespace RalbeFen.Core.ViewModel.Drawers.Items;

public class DrawerNavigationButtonItem
{
	public string Title { get; init; }

	public string Description { get; init; }

	public OfferIconTypes ItemIconType { get; init; }

	public IMvxAsyncCommand NavigationCommand { get; init; }
}
