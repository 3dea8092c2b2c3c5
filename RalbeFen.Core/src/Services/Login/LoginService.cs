/*
 * Logs a user in by fetching base user info for the credentials and the device name, then saving
 * that info as the new logged-in user; the save runs only after the fetch completes.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Login
{
	public class LoginService : ILoginService
	{
		private const string EMPTY_PHONE_MODEL = "EMPTY_PHONE_MODEL";

		private readonly IUserSource _userSource;
		private readonly IPlatformUtils _platformUtils;

		public LoginService(IUserSource userSource,
		IPlatformUtils platformUtils)
		{
			_userSource = userSource;
			_platformUtils = platformUtils;
		}

		public async Task LoginNewUser(string login, string password, BaseViewModel actualViewModel)
		{
			var currentPlatformName = _platformUtils.DeviceFullName;

			// An empty or null device name is replaced with a fixed marker, so the user source
			// always receives a non-empty model name.
			if(string.IsNullOrEmpty(currentPlatformName))
			{
				currentPlatformName = EMPTY_PHONE_MODEL;
			}

			var currentLogin = await _userSource.GetBaseUserInfo(login, password, currentPlatformName, actualViewModel);

			await _userSource.SaveNewFullLoginUser(currentLogin, login);
		}
	}
}
