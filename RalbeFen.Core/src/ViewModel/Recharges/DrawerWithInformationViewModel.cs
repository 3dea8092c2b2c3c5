/*
 * Fills an information drawer from its navigation arguments. Prepare copies the title and builds
 * the description by passing the configured message to the injected rich text factory.
 */
using MvvmCross.Commands;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Attributes;
using RalbeFen.Core.ViewModel.Recharges.Args;
using RalbeFen.Core.Utils.Factories.RichTexts;


namespace RalbeFen.Core.ViewModel.Recharges
{
    public class DrawerWithInformationViewModel : BaseViewModel<DrawerWithInformationViewArgs>
    {
        public override string AnalyticsViewName { get; set; } = "DrawerWithInformationView";

        [PropertyChanged]
        public RichText Description { get; private set; }

        readonly IRichTextFactory _richTextFactory;

        public DrawerWithInformationViewModel(IRichTextFactory richTextFactory)
        {
            _richTextFactory = richTextFactory;
        }

        public override void Prepare(DrawerWithInformationViewArgs parameter)
        {
            // Null arguments return early, leaving Title and Description at their earlier values
            // without throwing.
            if (parameter == null) return;

            Title = parameter.Title;
            // The factory also receives AnalyticsViewName, which defaults to
            // "DrawerWithInformationView" unless reassigned before Prepare runs.
            Description = _richTextFactory.CreateRichText(parameter.Message, AnalyticsViewName);

        }
    }
}
