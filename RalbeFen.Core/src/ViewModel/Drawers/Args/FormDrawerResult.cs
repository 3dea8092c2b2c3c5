/*
 * Returned when the form drawer closes. Email and Phone are filled only on submit, where
 * AreContactDataSubmitted is true.
 */
using RalbeFen.Core.Model.NavigationArgs;


namespace RalbeFen.Core.ViewModel.Drawers.Args;

public class FormDrawerResult : IBaseArgs
{
	public string Email { get; init; }
	public string Phone { get; init; }
	public bool AreContactDataSubmitted { get; init; }
}
