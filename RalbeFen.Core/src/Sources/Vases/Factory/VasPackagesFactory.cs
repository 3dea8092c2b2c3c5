/*
 * Turns package and service data into VasPackageItem view items, builds a ManagePackagesRequest
 * from the items the user chose to activate and deactivate, and maps the response to a success or
 * error result. Items carry OfferId, BonusId, PackageId and ServiceId, which
 * CreateRequestBonusAndService later copies into the request entries, so the two halves depend on
 * the same fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Services;
using RalbeFen.Api.Online.Model.Services.VasPackages;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Vases;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.Vases;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel.Vases.Items.VasPackages;

namespace RalbeFen.Core.Sources.Vases.Factory;

public class VasPackagesFactory : IVasPackagesFactory
{
    private readonly IVasesPriceService _vasesPriceService;

    /// <summary>
    /// Sent unchanged as CallbackUrl in every request built below.
    /// </summary>
    private const string MANAGE_PACKAGES_CALLBACK_URL = "0";

    public VasPackagesFactory(IVasesPriceService vasesPriceService)
    {
        _vasesPriceService = vasesPriceService;
    }

    public VasPackageItem CreateVasPackageItem(VasPackage vasPackage, Service service, IList<Service> vasServices, string msisdn, string offerId)
    {
        // OriginalServiceStatus starts equal to ServiceStatus, which keeps the loaded state beside
        // the one a user may change. A missing Permission counts as activatable.
        return new VasPackageItem(msisdn)
        {
            Name = vasPackage.Name,
            Size = vasPackage.Size,
            OfferId = offerId,
            BonusId = vasPackage.BonusId,
            LongDescription = vasPackage.LongDescription,
            PackageId = vasPackage.PackageId,
            ServiceId = vasPackage.ServiceId,
            ShortDescription = vasPackage.ShortDescription,
            PackageType = ConvertProcessTypeToVasPackageType(service.ProcessType),
            Price = _vasesPriceService.GetPriceIfExist(service.Prices),
            ServiceStatus = service.Status,
            OriginalServiceStatus = service.Status,
            ActivationDate = service.ActivationDate,
            ExpirationDate = service.ExpirationDate,
            CanActivation = service.Permission?.CanActivation ?? true,
            PackageParts = vasPackage.PackageMembers.Select(vasPackageMember => CreateVasPackagePart(vasPackageMember, vasServices)).ToList(),
            RelatedServiceName = GetRelatedServiceName(vasPackage, vasServices.ToList())
        };
    }

    public ManagePackagesRequest CreateManagePackageRequest(
        string accountId, string mobileCrmId, IList<VasPackageItem> vasPackagesToActivate, IList<VasPackageItem> vasPackagesToDeactivate)
    {
        // Only the first item's MSISDN is read, taken from the activation list and otherwise from
        // the deactivation list; with both lists empty it is null.
        var msisdn = vasPackagesToActivate.FirstOrDefault()?.Msisdn ?? vasPackagesToDeactivate.FirstOrDefault()?.Msisdn;

        var (bonuses, services) = PreparePackageRequestServicesAndBonuses(vasPackagesToActivate, vasPackagesToDeactivate);

        return new ManagePackagesRequest
        {
            Mode = ManagePackageMode.Order,
            Msisdn = msisdn,
            Operator = ManagePackageOperator.Cyrovik,
            CallbackUrl = MANAGE_PACKAGES_CALLBACK_URL,
            IsComplaint = YesNo.Yes,
            MobileCrmId = mobileCrmId,
            AccountId = accountId,
            BonusList = bonuses.ToList(),
            ServiceList = services.ToList()
        };
    }

    public PostManagePackagesResult CreatePostManagePackageResult(ManagePackagesResponse managePackagesResponse)
    {
        // A null response, a null inner result, or an Error result all produce the error outcome;
        // every other result value counts as success.
        if (managePackagesResponse?.Result?.Result is null or ServiceResultType.Error)
        {
            return new PostManagePackagesResult
            {
                Title = Wording.PAGE_VAS_PACKAGE_MODIFICATION_ERROR_TITLE,
                Description = string.Empty,
                Result = ResponseStatus.Error,
                DebugError = VasHelper.GetDebugError(managePackagesResponse)
            };
        }
        return new PostManagePackagesResult
        {
            Title = Resources.Wording.PAGE_VAS_PACKAGE_MODIFICATION_SUCCESS_TITLE,
            Description = Resources.Wording.PAGE_VAS_PACKAGE_MODIFICATION_SUCCESS_DESC,
            Result = ResponseStatus.Ok
        };
    }

    private static (IEnumerable<ManagePackagesRequestBonus> Bonuses, IEnumerable<ManagePackagesRequestService> Services)
        PreparePackageRequestServicesAndBonuses(IEnumerable<VasPackageItem> vasPackagesToActivate, IEnumerable<VasPackageItem> vasPackagesToDeactivate)
    {
        // Both projections are materialised, so each item is converted once; Concat then places
        // all Add entries before all Remove entries.
        var bonusesAndServicesToActivate = vasPackagesToActivate.Select(package => CreateRequestBonusAndService(package, ManagePackageAction.Add)).ToList();
        var bonusesAndServicesToDeactivate = vasPackagesToDeactivate.Select(package => CreateRequestBonusAndService(package, ManagePackageAction.Remove)).ToList();

        var bonusesAndServices = bonusesAndServicesToActivate.Concat(bonusesAndServicesToDeactivate).ToList();
        // These Selects stay lazy over the materialised list; the caller's ToList produces the
        // final request lists.
        var bonuses = bonusesAndServices.Select(item => item.Bonus);
        var services = bonusesAndServices.Select(item => item.Service);
        return (bonuses, services);
    }

    private static (ManagePackagesRequestBonus Bonus, ManagePackagesRequestService Service) CreateRequestBonusAndService(VasPackageItem vasPackageItem, ManagePackageAction action)
    {
        // The same bonus instance is returned on its own and nested in the service's BonusList, so
        // each package appears in both the request's top-level BonusList and inside its service
        // entry.
        var bonus = new ManagePackagesRequestBonus
        {
            Action = action,
            OfferId = vasPackageItem.OfferId,
            BonusId = vasPackageItem.BonusId
        };
        var service = new ManagePackagesRequestService
        {
            Action = action,
            PackageId = vasPackageItem.PackageId,
            ServiceId = vasPackageItem.ServiceId,
            BonusList = new List<ManagePackagesRequestBonus> { bonus }
        };
        return (bonus, service);
    }

    private static VasPackagePart CreateVasPackagePart(VasPackageMember vasPackageMember, IEnumerable<Service> vasServices)
    {
        // A member matches a service only when both ServiceId and PackageId agree; with no match
        // relatedService is null.
        var relatedService = vasServices.FirstOrDefault(x => x.ServiceId == vasPackageMember.ServiceId && x.PackageId == vasPackageMember.PackageId);
        return new VasPackagePart
        {
            Name = vasPackageMember.Name,
            LongDescription = vasPackageMember.LongDescription,
            PackageId = vasPackageMember.PackageId,
            ServiceId = vasPackageMember.ServiceId,
            ShowAlert = !(relatedService?.Permission?.CanActivation ?? true),
            ShortDescription = vasPackageMember.ShortDescription
        };
    }

    private static VasPackageType ConvertProcessTypeToVasPackageType(ServiceProcessType? serviceProcessType)
    {
        // A null process type or any other value maps to Unsupported.
        return serviceProcessType switch
        {
            ServiceProcessType.SubscriptionPackage => VasPackageType.Subscription,
            ServiceProcessType.OptionalPackage => VasPackageType.Optional,
            _ => VasPackageType.Unsupported
        };
    }

    private static string GetRelatedServiceName(VasPackage package, IReadOnlyCollection<Service> vasServices)
    {
        var list = new List<string>();
        // A null package or a null Relations list yields an empty string.
        foreach (var relation in package?.Relations ?? Enumerable.Empty<VasPackageRelation>())
        {
            // Relations whose type is anything other than "EXCLC" are skipped.
            if (!relation.RelationType.Equals("EXCLC"))
            {
                continue;
            }

            var service = vasServices.FirstOrDefault(x => x.ServiceId == relation.RelatedService.ServiceId && x.PackageId == relation.RelatedService.PackageId);
            // A relation with no matching service, or a service without a name, adds nothing. The
            // remaining names are joined as, for example, "A, B".
            list.AddIfNotNull(service?.ServiceName);
        }

        return string.Join(", ", list);
    }
}
