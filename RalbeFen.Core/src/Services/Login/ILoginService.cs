/*
 * Logs a new user in by login and password, passing the active view model along.
 */
using System.Threading.Tasks;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Services.Login
{
	public interface ILoginService
	{
		Task LoginNewUser(string login, string password, BaseViewModel actualViewModel);


	}
}
