/*
 * Dashboard item for an unlimited allowance whose icon and description are computed on every read.
 * The icon follows FractionType, and the description is always the capitalized unlimited wording
 * followed by an unlimited icon.
 */
using System;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.ViewModel._base;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.PrepaidDashboard.Items;

public class PrepaidUnlimitedItemViewModel : BaseChildViewModel, IDashboardItem
{
    public IconType IconType => GetIconType();

    public RichText Description => GetDescription();

    public string Id { get; init; }

    public FractionType FractionType { get; set; }

    public DateTime ValidTo { get; init; }

    private IconType GetIconType()
    {
        // Voice maps to Phone, SMS to Mobile and Mix to Services; any other fraction falls back to
        // Global.
        return FractionType switch
        {
            FractionType.Voice => IconType.Phone,
            FractionType.SMS => IconType.Mobile,
            FractionType.Mix => IconType.Services,
            _ => IconType.Global,
        };
    }

    /// <summary>
    /// Static because the text does not depend on the item; each read builds a new RichText.
    /// </summary>
    private static RichText GetDescription()
    {
        var unlimitedText = StringHelpers.FirstLetterToUpper(Wording.UNLIMITED);

        return new RichTextBuilder()
            .WithSpan(unlimitedText)
            .WithSpanAndTrailingIcon(" ", IconType.Unlimited)
            .Build();
    }
}
