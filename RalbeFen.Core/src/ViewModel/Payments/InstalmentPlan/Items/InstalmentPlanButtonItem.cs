/*
 * A row for the instalment plan screen that shows a titled button. The title is fixed at
 * construction, while the progress flag and the async command stay settable, so the owner can
 * attach the command afterwards and toggle progress.
 */
#nullable enable
using RalbeFen.Api.Online.Model.Billings;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.Payment.PaymentMethod;
using MvvmCross.Commands;
using ApiDevice = RalbeFen.Api.Online.Model.Contract.Device;
using ApiPlan = RalbeFen.Api.Online.Model.Billings.InstalmentPlan;
using CorePlan = RalbeFen.Core.Model.InstalmentPlan.InstalmentPlan;
using CoreProduct = RalbeFen.Core.Model.InnerProduct;

namespace RalbeFen.Core.ViewModel.Payments.InstalmentPlan.Items;

public class InstalmentPlanButtonItem : IInstalmentPlanItems
{
    public string Title { get; }
    public bool IsProgressVisible { get; set; }
    public IMvxAsyncCommand? Command { get; set; }

    public InstalmentPlanButtonItem(string title)
    {
        Title = title;
    }
}
