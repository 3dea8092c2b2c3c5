/*
 * Tells the form drawer which contact fields to show and validate.
 */
namespace RalbeFen.Core.ViewModel.Drawers.Args;

public class FormDrawerArgs
{
	public bool IsPhoneRequired { get; init; }
	public bool IsEmailRequired { get; init; }
}
