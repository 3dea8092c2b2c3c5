/*
 * Maps a prepaid top-up tab configuration into a recharge method tab. The tab keeps its title and
 * recharge type, and its description is rendered as rich text. Each configured option becomes one
 * amount option, in configuration order. Each option combines tab-level texts with its own, and
 * every rich text is built with the same analytics view name.
 */
using System.Linq;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Utils.Builders;
using RalbeFen.Core.Utils.Factories.RichTexts;
using RalbeFen.Core.ViewModel.Recharges.Items.RechargeAmount;
using RalbeFen.Core.Model.Recharges;

namespace RalbeFen.Core.Services.Recharges.Factories
{
    public class RechargeAmountOptionsFactory: IRechargeAmountOptionsFactory
    {
        private readonly IRichTextFactory _richTextFactory;

        public RechargeAmountOptionsFactory(IRichTextFactory richTextFactory)
        {
            _richTextFactory = richTextFactory;
        }

        public RechargeMethodTab CreateRechargeMethodTab(PrepaidTopUpTab tabConfiguration, string analyticsViewName)
        {
            return new RechargeMethodTab()
            {
                Description = _richTextFactory.CreateRichText(tabConfiguration.TabDescription, analyticsViewName),
                Title = tabConfiguration.TabName,
                RechargeType = tabConfiguration.RechargeType,
                Options = tabConfiguration.AvailableOptions.Select(option => CreateAmountOption(option, tabConfiguration, analyticsViewName)).ToList()
            };
        }

        private RechargeAmountOptionItem CreateAmountOption(PrepaidTopUpOption option, PrepaidTopUpTab tab, string analyticsViewName)
        {
            return new RechargeAmountOptionItem()
            {
                Id = option.Id,
                IsConfiguredAsDefault = tab.DefaultOptionId == option.Id,
                BonusDescription = tab.BonusTextDescription + option.BonusText,
                ValuePresentationText = option.PresentationValueText,
                SelectedValuePresentationHeaderText = option.PresentationValueText.Replace("\n", ""),
                Value = option.Value,
                ValueDescription = new RichTextBuilder()
                    .WithSpan(tab.OptionTextDescription)
                    .WithAnotherRichText(_richTextFactory.CreateRichText(option.ValueDescription, analyticsViewName))
                    .Build()
            };
        }
    }


}
