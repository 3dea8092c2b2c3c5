/*
 * Data-only dashboard item holding validity text and description, extend and details commands, and
 * balance rows, all set once through an object initializer; its icon is always Services.
 */
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel._base;
using System.Collections.Generic;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

public class PrepaidStateVasItemViewModel : BaseChildViewModel, IDashboardItem
{
    public IconType IconType => IconType.Services;
    public RichText ValidityText { get; init; }
    public string ValidityDescription { get; init; }
    public IMvxAsyncCommand ExtendCommand { get; init; }
    public IMvxAsyncCommand DetailsCommand { get; init; }
    public IList<PrepaidStateVasBalancePresentationInfo> BalanceItems { get; init; }
}
