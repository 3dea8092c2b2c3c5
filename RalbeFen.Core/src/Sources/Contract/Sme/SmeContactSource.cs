/*
 * Loads the active customer's consultants and returns ConsultantData for at most one service
 * consultant and one sales consultant, in that order. The customer id comes from the user
 * repository, and the shared factory does the per-record mapping. Null data, a NotFound API error
 * and a list with no usable consultant all end in NoConsultantException.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Threading.Tasks;
using RalbeFen.Api.Online.Errors;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Api.Online.Model.Customers;
using RalbeFen.Core.Exceptions.DomainExceptions;
using RalbeFen.Core.Model.Contact.Sme;
using RalbeFen.Core.Services.Connections;
using RalbeFen.Core.Sources.Contract.Sme.Factory;
using RalbeFen.Core.Sources.Users;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.Sources.Contract.Sme;

public class SmeContactSource : ISmeContactSource
{
    private readonly IUserRepository _userRepository;
    private readonly IConnectionService _connectionService;
    private readonly ISmeContactFactory _smeContactFactory;

    public SmeContactSource(IConnectionService connectionService, ISmeContactFactory smeContactFactory, IUserRepository userRepository)
    {
        _userRepository = userRepository;
        _connectionService = connectionService;
        _smeContactFactory = smeContactFactory;
    }

    public async Task<List<ConsultantData>> GetConsultantsData(BaseViewModel actualViewModel)
    {
        // Only ApiResponseException is caught. NotFound becomes NoConsultantException, and every
        // other API error is rethrown unchanged.
        try
        {
            var consultantResponse = await _connectionService.Request((apiClient, cancellationToken) =>
                    apiClient.Customer.GetConsultant(_userRepository.ActiveUser.CustomerId, cancellationToken),
                actualViewModel, statusForRefreshToken: HttpStatusCode.Unauthorized);

            if (consultantResponse.Data == null)
            {
                throw new NoConsultantException();
            }

            return CreateConsultantsData(consultantResponse.Data);
        }
        catch (ApiResponseException exception)
        {
            if (exception.Error == HttpStatusCode.NotFound)
            {
                throw new NoConsultantException();
            }

            throw;
        }
    }

    /// <summary>
    /// The service slot is filled before the sales slot, so the service consultant is always first
    /// when both exist. If neither type or its deputy is present, the method throws instead of
    /// returning an empty list.
    /// </summary>
    private List<ConsultantData> CreateConsultantsData(IList<Consultant> consultants)
    {
        var userConsultantsData = new List<ConsultantData>();

        var bokConsultant = GetConsultantDataByType(consultants, ConsultantType.Service,
            ConsultantType.ServiceDeputy);
        if (bokConsultant != null)
        {
            userConsultantsData.Add(bokConsultant);
        }

        var boorConsultant =
            GetConsultantDataByType(consultants, ConsultantType.Sales,
                ConsultantType.SalesDeputy);
        if (boorConsultant != null)
        {
            userConsultantsData.Add(boorConsultant);
        }

        if (!userConsultantsData.Any())
        {
            throw new NoConsultantException();
        }

        return userConsultantsData;
    }

    /// <summary>
    /// Prefers the main type and falls back to the deputy only when no main-type consultant exists.
    /// For a list of [SalesDeputy, Sales] with the Sales pair requested, the Sales entry wins even
    /// though it comes second. Returns null when neither type is found.
    /// </summary>
    private ConsultantData GetConsultantDataByType(
        IList<Consultant> consultants,
        ConsultantType consultantType,
        ConsultantType consultantDeputyType)
    {
        var consultant = consultants.FirstOrDefault(c => c.ConsultantType == consultantType);
        if (consultant != null)
        {
            return _smeContactFactory.CreateConsultantData(consultant);
        }

        consultant =
            consultants.FirstOrDefault(c => c.ConsultantType == consultantDeputyType);

        return consultant == null ? null : _smeContactFactory.CreateConsultantData(consultant);
    }
}
