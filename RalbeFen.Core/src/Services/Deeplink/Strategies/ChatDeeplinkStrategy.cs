/*
 * Turns a chat deeplink into navigation to ChatViewModel in the Registration process, pulling the
 * optional "number" and "chatChannel" values out of the link's parameters. SupportedTarget ties
 * the strategy to the chat target constant, and Handle returns the navigation task directly
 * instead of awaiting it.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Model.NavigationArgs;
using ChatArgs = RalbeFen.Core.Model.NavigationArgs.ChatArgs;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Contact.Support.Chat;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class ChatDeeplinkStrategy : IDeeplinkStrategy<ChatDeeplinkTarget>
{
	private readonly IMoNavigationService _navigationService;

	public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.ChatDeeplinkTarget;

	public ChatDeeplinkStrategy(IMoNavigationService navigationService)
	{
		_navigationService = navigationService;
	}
		
	/// <summary>
	/// Every chat link starts the Registration flow. Absent parameters become empty strings, and a
	/// link with no parameters at all still opens the chat.
	/// </summary>
	public Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
	{
		string number = string.Empty;
		string chatChannel = string.Empty;
		
		// A null dictionary uses the constructor that takes only the process type, so no number or
		// channel is passed at all on this path.
		if (deeplinkProtocol.Parameters == null)
			return _navigationService.Navigate<ChatViewModel, ChatArgs>(new ChatArgs(ContactProcessType.Registration));
		
		if (deeplinkProtocol.Parameters.ContainsKey("number"))
			number = deeplinkProtocol.Parameters["number"];
		
		if (deeplinkProtocol.Parameters.ContainsKey("chatChannel"))
			chatChannel = deeplinkProtocol.Parameters["chatChannel"];
		
		// Example: parameters {"number": "42"} give ChatArgs("42", Registration, "").
		return _navigationService.Navigate<ChatViewModel, ChatArgs>(new ChatArgs(number, ContactProcessType.Registration, chatChannel));
	}
}
