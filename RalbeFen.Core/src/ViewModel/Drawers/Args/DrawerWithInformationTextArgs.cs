/*
 * Carries a drawer title and a rich text message, referring to the message type through the
 * namespace alias.
 */
using RalbeFen.Core.Model.ConfigurableTexts;
using MConfigurableTexts = RalbeFen.Core.Model.ConfigurableTexts;


namespace RalbeFen.Core.ViewModel.Drawers.Args;

public class DrawerWithInformationTextArgs
{
	public string Title { get; init; }

	public MConfigurableTexts.RichText Message { get; init; }
}
