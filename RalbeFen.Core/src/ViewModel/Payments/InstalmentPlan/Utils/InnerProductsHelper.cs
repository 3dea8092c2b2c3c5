/*
 * Converts API instalment-plan and device data into core models and builds display strings for
 * them. ToCore maps a plan and its paid, unpaid and earliest-due instalments through
 * CreateInstalmentCore, and takes its products from CreateInnerProduct. CreateInnerProduct uses
 * the device itself when the plan has no terminal names, and one product per terminal otherwise.
 * SetWordings picks a status label, a description and a button text for a core plan.
 * GetNumberDeviceWording puts a device count in front of its localized noun.
 */
#nullable enable
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Api.Online.Enums;
using RalbeFen.Api.Online.Model.Contract;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.InstalmentPlan;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;
using InstalmentPlanModel = RalbeFen.Api.Online.Model.Billings.InstalmentPlan;
using InstalmentModel = RalbeFen.Api.Online.Model.Billings.Instalment;
using CoreInstalmentPlan = RalbeFen.Core.Model.InstalmentPlan.InstalmentPlan;

namespace RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Utils;

public static class InnerProductsHelper
{
    internal static IList<InnerProduct> CreateInnerProduct(Device device)
    {
        var list = new List<InnerProduct>();
        // A missing plan or a null terminal list yields one product for the device itself. An
        // empty but non-null list yields no products at all.
        if (device.InstalmentPlan?.TerminalsNames == null)
        {
            // The name falls back to device.Name when DisplayName is null or empty, and a missing
            // serial becomes an empty string rather than null.
            list.Add(new InnerProduct
            {
                Name = string.IsNullOrEmpty(device.DisplayName)
                    ? device.Name
                    : device.DisplayName,
                Value = string.IsNullOrEmpty(device.SerialNumber)
                    ? string.Empty
                    : device.SerialNumber
            });
        }
        else
        {
            // Each terminal becomes one product named by its terminal name and valued by its IMEI.
            // A null element gives a product whose Name and Value are both null.
            list.AddRange((device.InstalmentPlan?.TerminalsNames ?? Enumerable.Empty<TerminalsName>())
                .Select(terminalsName =>
                    new InnerProduct
                    {
                        Name = terminalsName?.Name,
                        Value = terminalsName?.IMEI
                    }));
        }

        return list;
    }

    internal static void SetWordings(CoreInstalmentPlan? plan, out string name, out string description, out string buttonText)
    {
        // A null plan gives three empty strings instead of an exception.
        if (plan == null)
        {
            name = string.Empty;
            description = string.Empty;
            buttonText = string.Empty;
            return;
        }

        // These defaults hold for every status except Active: no description and a "details"
        // button label.
        description = string.Empty;
        buttonText = Wording.DETAILS;
        switch (plan.Status)
        {
            case InstalmentPlanStatus.Active:
                name = Wording.SERVICE_CURRENT_INSTALLMENT;
                // Example: earliest due instalment number 3, with 2 paid and 4 unpaid instalments,
                // gives "3 <FROM> 6". If either list is null the sum is null and prints as empty
                // text, and a null earliest instalment leaves the number blank.
                description =
                    $"{plan.EarliestDueDateInstalment?.Number} {Wording.FROM} {plan.PaidInstalments?.Count + plan.UnpaidInstalments?.Count}";
                buttonText = Wording.INSTALLMENT_SCHEDULE.ToUpper();
                break;
            case InstalmentPlanStatus.Repaid:
                name = Wording.SERVICE_REPAID_INSTALLMENT;
                break;
            case InstalmentPlanStatus.Broken:
                name = Wording.SERVICE_BROKEN_INSTALLMENT;
                break;
            case InstalmentPlanStatus.Deleted:
                name = Wording.SERVICE_DELETED_INSTALLMENT;
                break;
            case InstalmentPlanStatus.Transferred:
                name = Wording.SERVICE_TRANSFERRED_INSTALLMENT;
                break;
            default:
                // Any status without a case throws, so a new InstalmentPlanStatus value needs its
                // own branch here.
                throw new ArgumentOutOfRangeException();
        }
    }

    internal static CoreInstalmentPlan? ToCore(InstalmentPlanModel? apiInstalmentPlan, Device device)
    {
        if (apiInstalmentPlan == null)
        {
            return null;
        }
        return new CoreInstalmentPlan
        {
            Id= apiInstalmentPlan.Id,
            CreateDate = apiInstalmentPlan.CreationDate,
            DueAmount = apiInstalmentPlan.DueAmount,
            TotalAmount = apiInstalmentPlan.TotalAmount,
            InstalmentCount = apiInstalmentPlan.InstalmentCount,
            InvoiceReferenceNumber = apiInstalmentPlan.InvoiceReferenceNumbers?.FirstOrDefault(),
            Products = CreateInnerProduct(device),
            UnpaidInstalments = apiInstalmentPlan.UnpaidInstalments.Select(CreateInstalmentCore).ToList(),
            PaidInstalments = apiInstalmentPlan.PaidInstalments.Select(CreateInstalmentCore).ToList(),
            EarliestDueDateInstalment = CreateInstalmentCore(apiInstalmentPlan.EarliestDueDateInstalment),
            Status = apiInstalmentPlan.Status,
        };
    }

    /// <summary>
    /// Copies id, amounts, due date and number field by field, and returns null for null input,
    /// which lets it serve as a Select projection over possibly null entries.
    /// </summary>
    private static Instalment? CreateInstalmentCore(InstalmentModel? apiInstalment)
    {
        if (apiInstalment == null)
        {
            return null;
        }

        return new Instalment
        {
            Id = apiInstalment.Id,
            Amount = apiInstalment.Amount,
            OpenAmount = apiInstalment.OpenAmount,
            DueDate = apiInstalment.DueDate,
            Number = apiInstalment.Number
        };
    }

    /// <summary>
    /// Example: a sum of 5 gives "5 " followed by the form StringHelpers.LocalizeNumerals picks for
    /// 5 from the singular, dual and plural device wordings.
    /// </summary>
    internal static string GetNumberDeviceWording(int sum)
    {
        return
            $"{sum} " +
            $"{StringHelpers.LocalizeNumerals(sum, Wording.PAGE_CHANGE_ACCOUNT_DEVICES_COUNT_SINGULAR, Wording.PAGE_CHANGE_ACCOUNT_DEVICES_COUNT_DUAL, Wording.PAGE_CHANGE_ACCOUNT_DEVICES_COUNT_PLURAL)}";
    }
}
