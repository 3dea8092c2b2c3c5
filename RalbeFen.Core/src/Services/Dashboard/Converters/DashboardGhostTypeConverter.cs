/*
 * Maps either the signed-in user's active product, or a dashboard tab on a given kind of
 * dashboard, to the GhostType used for that place. The product mapping tests flags in a fixed
 * order and throws when none of them match. The tab mapping switches on the dashboard kind and
 * then hands off to a switch on the tab for that dashboard. Every unsupported pair ends in an
 * ArgumentException from one shared helper, so each dashboard produces the same message shape.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Exceptions.AppExceptions;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Model.RemoteAction;

namespace RalbeFen.Core.Services.Dashboard.Converters
{
    public class DashboardGhostTypeConverter : IDashboardGhostTypeConverter
    {
        /// <summary>
        /// The order of the checks decides the result. A prepaid billing account wins before any
        /// product flag is read, so a postpaid product on a prepaid account still yields Prepaid or
        /// QuickPrepaid. An AUTO login picks the quick variant only for prepaid and postpaid; fix
        /// internet, TV and stationary have one ghost each.
        /// </summary>
        public GhostType ConvertActiveProductDashboardToGhostType(User activeUser)
        {
            if (activeUser.ActiveBillingAccount.IsPrepaid)
            {
                return activeUser.LoginType == LoginType.AUTO
                    ? GhostType.QuickPrepaid
                    : GhostType.Prepaid;
            }

            if (activeUser.ActiveProduct.IsPostpaid)
            {
                return activeUser.LoginType == LoginType.AUTO
                    ? GhostType.QuickPostpaidProduct
                    : GhostType.PostpaidProduct;
            }

            if (activeUser.ActiveProduct.IsFixInternet)
                return GhostType.FixInternet;

            if (activeUser.ActiveProduct.IsTv)
                return GhostType.TvProduct;

            if (activeUser.ActiveProduct.IsStationary)
                return GhostType.StationaryPhone;

            // Reached only when no flag matched; the exception receives the product type.
            throw new NotSupportedByProductDashboardException(activeUser?.ActiveProduct?.Type);
        }

        public GhostType ConvertServiceTabInfoToGhostType(DashboardTabType tabType, DashboardType dashboardType)
        {
            GhostType ghostType;
            switch (dashboardType)
            {
                // Quick prepaid accepts a single tab: (InternetMobile, QuickPrepaid) gives
                // QuickInternetMobilePrepaid, and any other tab throws. The plain Prepaid
                // dashboard also accepts SmsMms and Minutes.
                case DashboardType.QuickPrepaid:
                    if (tabType == DashboardTabType.InternetMobile)
                    {
                        ghostType = GhostType.QuickInternetMobilePrepaid;
                        break;
                    }

                    // The helper only creates the exception, so each branch throws it itself.
                    throw CreateUnsupportedTabGhostException(tabType, dashboardType);

                case DashboardType.Main:
                    ghostType = GetGhostTypeForMainDashboardServiceTab(tabType);
                    break;
                // The same Devices tab maps to NonTelcoDevices here but to Devices on the Main
                // dashboard, so the dashboard kind decides which ghost is used.
                case DashboardType.NonTelco:
                    ghostType = GetGhostTypeForNonTelcoDashboardTab(tabType);
                    break;
                case DashboardType.VasContract:
                    ghostType = GetGhostTypeForVasContractDashboardTab(tabType);
                    break;
                case DashboardType.Prepaid:
                    ghostType = GetGhostTypeForPrepaidServiceTab(tabType);
                    break;
                default:
                    throw CreateUnsupportedTabGhostException(tabType, dashboardType);
            }

            return ghostType;
        }

        /// <summary>
        /// VasContractAndApplications gives the same ghost here as on the Main dashboard; every
        /// other tab throws.
        /// </summary>
        private static GhostType GetGhostTypeForVasContractDashboardTab(DashboardTabType tabType)
        {
            switch (tabType)
            {
                case DashboardTabType.VasContractAndApplications:
                    return GhostType.VasContractAndApplications;
                default:
                    throw CreateUnsupportedTabGhostException(tabType, DashboardType.VasContract);
            }
        }

        private static GhostType GetGhostTypeForNonTelcoDashboardTab(DashboardTabType tabType)
        {
            switch (tabType)
            {
                case DashboardTabType.Devices:
                    return GhostType.NonTelcoDevices;
                case DashboardTabType.NonTelcoAdditives:
                    return GhostType.NonTelcoAdditives;
                default:
                    throw CreateUnsupportedTabGhostException(tabType, DashboardType.NonTelco);
            }
        }

        private static GhostType GetGhostTypeForMainDashboardServiceTab(DashboardTabType type)
        {
            switch (type)
            {
                case DashboardTabType.Fix:
                    return GhostType.Stationary;

                case DashboardTabType.Devices:
                    return GhostType.Devices;

                case DashboardTabType.VasContractAndApplications:
                    return GhostType.VasContractAndApplications;

                default:
                    throw CreateUnsupportedTabGhostException(type, DashboardType.Main);
            }
        }
        
        private static GhostType GetGhostTypeForPrepaidServiceTab(DashboardTabType type)
        {
            switch (type)
            {
                case DashboardTabType.SmsMms:
                    return GhostType.SmsPrepaid;

                case DashboardTabType.Minutes:
                    return GhostType.MinutesPrepaid;

                case DashboardTabType.InternetMobile:
                    return GhostType.InternetMobilePrepaid;

                default:
                    throw CreateUnsupportedTabGhostException(type, DashboardType.Prepaid);
            }
        }

        /// <summary>
        /// Returns the exception instead of throwing it, so each switch can write throw with it.
        /// The message names both enum values, for example Minutes on Main.
        /// </summary>
        private static ArgumentException CreateUnsupportedTabGhostException(DashboardTabType tabType,
            DashboardType dashboardType)
        {
            return new ArgumentException($"Ghosts are not supported for {tabType} on {dashboardType} dashboard");
        }
    }
}
