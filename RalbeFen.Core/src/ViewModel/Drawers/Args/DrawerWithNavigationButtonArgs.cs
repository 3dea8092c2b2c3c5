/*
 * Carries the title and button items that GhostDrawerViewModel.Prepare turns into its navigation
 * list.
 */
using RalbeFen.Core.Model.RemoteAction;
using System.Collections.Generic;


namespace RalbeFen.Core.ViewModel.Drawers.Args;

public class DrawerWithNavigationButtonArgs
{
	public string Title { get; init; }

	public IList<GhostDrawerNavigationButtonItem> ItemsList { get; init; }
}
