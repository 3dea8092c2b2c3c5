/*
 * Handles the deeplink that follows registration. It publishes a RefreshAuthInfoMessage on the
 * messenger, then opens LoginViewModel with LoginArgs(false) unless the login screen is already
 * the current view model. The link's parameters and the force flag are not read.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Model.NavigationArgs;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Login;
using RalbeFen.Utils.Interfaces;
using MvvmCross.Navigation;
using MvvmCross.Plugin.Messenger;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class LoginAfterRegistrationDeeplinkStrategy : IDeeplinkStrategy<LoginAfterRegistrationDeeplinkTarget>
{
	private readonly IMoNavigationService _navigationService;
	private readonly IMvxMessenger _messenger;
	private readonly IPlatformUtils _platformUtils;
	
	public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.LoginAfterRegistrationDeeplinkTarget;

	public LoginAfterRegistrationDeeplinkStrategy(IMoNavigationService navigationService, IMvxMessenger messenger, IPlatformUtils platformUtils)
	{
		_navigationService = navigationService;
		_messenger = messenger;
		_platformUtils = platformUtils;
	}
	
	public async Task Handle(IDeeplinkProtocol deeplinkProtocol, bool forceMainPresentationChange)
	{
		// Published before the screen check, so subscribers receive the refresh even when no
		// navigation follows.
		_messenger.Publish(new RefreshAuthInfoMessage(this));

		// The exact type is compared, so only a current LoginViewModel, and not a subclass of it,
		// prevents opening the login screen again.
		if (_platformUtils.GetCurrentViewModel() != typeof(LoginViewModel))
		{
			await _navigationService.Navigate<LoginViewModel, LoginArgs>(new LoginArgs(false));
		}
	}
}
