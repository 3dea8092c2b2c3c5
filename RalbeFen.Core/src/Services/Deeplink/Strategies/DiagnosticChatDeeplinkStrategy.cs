/*
 * Sends diagnostic-chat deeplinks to ChatViewModel in the Diagnostic process. It goes through the
 * MvvmCross navigation service rather than IMoNavigationService, and the link's parameters go into
 * the arguments without being read here.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Model.NavigationArgs;
using ChatArgs = RalbeFen.Core.Model.NavigationArgs.ChatArgs;
using RalbeFen.Core.ViewModel.Contact.Support.Chat;
using MvvmCross.Navigation;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class DiagnosticChatDeeplinkStrategy : IDeeplinkStrategy<DiagnosticChatDeeplinkTarget>
{
	private readonly IMvxNavigationService _navigationService;

	/// <summary>
	/// Ties this strategy to the diagnostic chat target constant.
	/// </summary>
	public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.DiagnosticChatDeeplinkTarget;

	public DiagnosticChatDeeplinkStrategy(IMvxNavigationService navigationService)
	{
		_navigationService = navigationService;
	}
	
	/// <summary>
	/// All link parameters are handed to the Diagnostic chat unchanged, including when they are
	/// null.
	/// </summary>
	public Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
	{
		// No keys are checked, so any parameter a link carries reaches ChatArgs.
		return _navigationService.Navigate<ChatViewModel, ChatArgs>(new ChatArgs(ContactProcessType.Diagnostic, deeplinkProtocol.Parameters));
	}
}
