/*
 * Derives an analytics client id for a user from the SHA-256 hash of the lower-cased email or of
 * the active billing account's MSISDN. The id goes to the Firebase analytics handler and is stored
 * in AppSettings together with both hashes.
 */
using RalbeFen.Core.Model;
using RalbeFen.Core.Services.Analytics;
using RalbeFen.Utils.Interfaces;

namespace RalbeFen.Core.Sources.Users;

public class FirebaseSource : IFirebaseSource
{
    private readonly ICryptoService _cryptoService;
    private readonly IFirebaseAnalyticsHandler _firebaseHandler;

    public FirebaseSource(
        ICryptoService cryptoService,
        IFirebaseAnalyticsHandler firebaseHandler)
    {
        _cryptoService = cryptoService;
        _firebaseHandler = firebaseHandler;
    }

    public void CreateAndSetFirebaseClientId(User user)
    {
        // A null user passes both null-conditional checks, so it returns here before any later
        // line dereferences it.
        if (string.IsNullOrEmpty(user?.Email) && string.IsNullOrEmpty(user?.ActiveBillingAccount?.Msisdn))
        {
            return;
        }
        string hashedEmail = null;
        string hashedMsisdn = null;

        if(!string.IsNullOrEmpty(user.Email))
        {
            hashedEmail = _cryptoService.GetSHA256Hash(user.Email.ToLower());
        }
        // The MSISDN is hashed only for AUTO logins, so a user with no email and a different login
        // type ends with all three stored values null.
        if (user.LoginType == Enums.LoginType.AUTO && !string.IsNullOrEmpty(user.ActiveBillingAccount?.Msisdn))
        {
            hashedMsisdn = _cryptoService.GetSHA256Hash(user.ActiveBillingAccount.Msisdn);
        }

        // The email hash wins when both exist, and the MSISDN hash is still stored on its own.
        var clientId = hashedEmail ?? hashedMsisdn;

        _firebaseHandler.SetClientId(clientId);
        AppSettings.FirebaseClientId = clientId;
        AppSettings.HashedEmail = hashedEmail;
        AppSettings.HashedMsisdn = hashedMsisdn;
    }
}
