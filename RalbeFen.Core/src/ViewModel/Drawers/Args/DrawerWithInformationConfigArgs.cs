/*
 * Carries a drawer title and a rich text message configuration.
 */
using RalbeFen.Core.Model.ConfigurableTexts.RemoteConfiguration;


namespace RalbeFen.Core.ViewModel.Drawers.Args;

public class DrawerWithInformationConfigArgs
{
	public string Title { get; init; }

	public RichTextConfig Message { get; init; }
}
