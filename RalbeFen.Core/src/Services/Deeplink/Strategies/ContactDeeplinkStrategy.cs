/*
 * Binds the contact deeplink target to the main-presentation handling that
 * BaseMainPresentationDeeplinkStrategy provides for MainViewModel. It adds only SupportedTarget
 * and hands its services to the base constructor.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Deeplink.Targets;
using RalbeFen.Core.Utils.Navigation;
using RalbeFen.Core.ViewModel.Main;

namespace RalbeFen.Core.Services.Deeplink.Strategies;

public class ContactDeeplinkStrategy : BaseMainPresentationDeeplinkStrategy<MainViewModel>, IDeeplinkStrategy<ContactDeeplinkTarget>
{
	public BaseDeeplinkTarget SupportedTarget => DeeplinkConst.ContactDeeplinkTarget;
	
	public ContactDeeplinkStrategy(IMoNavigationService navigationService, IStoredDeeplinkProvider storedDeeplinkProvider) : base(navigationService, storedDeeplinkProvider)
	{
	}
}
