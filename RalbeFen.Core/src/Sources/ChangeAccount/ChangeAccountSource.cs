/*
 * Makes a billing account and the user who owns it the active pair. It first looks up the saved
 * account by AccountId. It then clears the active flag on all users through the repository, marks
 * the owner and the account active, saves both and has the repository load the active user again.
 * Push sign-in and analytics run only when the active user actually changes or none was active
 * before.
 */
using System.Linq;
using System.Threading.Tasks;
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Core.Services.Push;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.Utils.Interfaces;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.ChangeAccount;

public class ChangeAccountSource : IChangeAccountSource
{
    private readonly IDataBase _dataBase;
    private readonly IUserRepository _userRepository;
    private readonly IAnalyticsService _analyticsService;
    private readonly IPushService _pushService;

    public ChangeAccountSource(IUserRepository userRepository, IDataBase dataBase, IAnalyticsService analyticsService, IPushService pushService)
    {
        _dataBase = dataBase;
        _userRepository = userRepository;
        _analyticsService = analyticsService;
        _pushService = pushService;
    }

    public async Task ResetUsersAndSetNewAsActive(BillingAccount billingAccount, BaseViewModel actualViewModel)
    {
        if (billingAccount == null)
        {
            return;
        }

        // The stored row with the same AccountId is preferred; when none matches, the passed
        // object itself is marked active and saved.
        var relevantBillingAccount = await GetRelevantBillingAccountFromDatabaseOrDefault(billingAccount);
        relevantBillingAccount ??= billingAccount;

        var users = await _dataBase.ReadTable<User>();

        // This is checked before the repository is reset: true when no user is active or the
        // active user is not the account owner, so switching between two accounts of one user
        // gives false.
        var isNewUser = _userRepository.ActiveUser != null && _userRepository.ActiveUser.Id != relevantBillingAccount.UserId ||
                        _userRepository.ActiveUser == null;

        await _userRepository.SetInactiveAllUsers();

        // First throws when no user read above has the account's UserId.
        var newActiveUser = users.First(u => u.Id == relevantBillingAccount.UserId);
        newActiveUser.IsActive = true;
        relevantBillingAccount.IsActive = true;

        await _dataBase.SaveChangesInTable(relevantBillingAccount);
        await _dataBase.SaveChangesInTable(newActiveUser);
        // This reloads ActiveUser so the push and analytics calls below see the new user.
        await _userRepository.SetActiveUser();

        // A switch between accounts of the same user stops here without push registration or
        // analytics.
        if (!isNewUser)
        {
            return;
        }

        await _pushService.SignInToTelvilinAndRegisterFirebaseToken(actualViewModel);
        _analyticsService.BuildAndSendAnalyticUserInfo(_userRepository.ActiveUser);
        _analyticsService.TrackBillingInfo(_userRepository.ActiveUser.BillingAccounts);
    }

    private async Task<BillingAccount> GetRelevantBillingAccountFromDatabaseOrDefault(BillingAccount billingAccount)
    {
        return (await _dataBase.ReadTable<BillingAccount>()).FirstOrDefault(savedAccount => savedAccount.AccountId == billingAccount.AccountId);
    }
}
