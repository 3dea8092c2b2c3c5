/*
 * Loads a customer's discount through the connection service and records on the active user
 * whether a discount exists. The factory turns an available discount into DiscountInfo.
 * ChangeUserDiscountHistory is also public, so other callers can set the same flag and persist it.
 */
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Discounts;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Discount;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Sources.Discounts.Factories;
using RalbeFen.Core.Sources.Users;

namespace RalbeFen.Core.Sources.Discounts;

public class DiscountSource : IDiscountSource
{
    private readonly IConnectionService _connectionService;
    private readonly IDiscountInfoFactory _discountInfoFactory;
    private readonly IUserRepository _userRepository;

    public DiscountSource(IConnectionService connectionService, IDiscountInfoFactory discountInfoFactory, IUserRepository userRepository)
    {
        _connectionService = connectionService;
        _discountInfoFactory = discountInfoFactory;
        _userRepository = userRepository;
    }

    /// <summary>
    /// Fetches the customer's discount and stores on the active user whether one exists. A response
    /// with no DiscountOutput or with Status NoDiscount throws after that state is saved.
    /// </summary>
    public async Task<DiscountInfo> GetAvailableDiscount(string customerId, BaseViewModel actualViewModel)
    {
        var discountResponse = await _connectionService.Request((apiClient, cancellationToken) =>
                apiClient.DiscountRequest.GetDiscount(customerId, cancellationToken),
            actualViewModel, statusForRefreshToken: HttpStatusCode.Unauthorized);

        // The pattern matches both a missing DiscountOutput and one whose Status is NoDiscount.
        if (discountResponse.Data.DiscountOutput is null or { Status: DiscountStatus.NoDiscount })
        {
            await ChangeUserDiscountHistory(false);

            throw new NoAvailableDiscountForActiveCustomerException();
        }

        // The flag is saved before the factory runs, so the user is already marked as having a
        // discount if mapping fails.
        await ChangeUserDiscountHistory(true);

        return _discountInfoFactory.CreateDiscountInfo(discountResponse.Data.DiscountOutput);
    }

    /// <summary>
    /// Changes the in-memory active user first, then returns the save task. Until that task
    /// finishes, the change exists only in memory.
    /// </summary>
    public Task ChangeUserDiscountHistory(bool withDiscountHistory)
    {
        _userRepository.ActiveUser.WithDiscountHistory = withDiscountHistory;

        return _userRepository.SaveChangesForUser(_userRepository.ActiveUser);
    }
}
