/*
 * Drives a drawer that shows a title and a rich-text description, and also shows banner messages
 * sent through the MvvmCross messenger. It can be prepared two ways: from config args, whose
 * message is turned into rich text by the factory and tagged with AnalyticsViewName, or from text
 * args that already carry the rich text. The constructor subscribes to ShowBannerMessage, and each
 * message sets the error banner's icon and text. ViewDestroy hands the stored token to
 * UnsubscribeIfViewFinishing together with the viewFinishing flag.
 */
using System.Threading.Tasks;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Utils.Factories.RichTexts;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Drawers.Args;
using MvvmCross.Plugin.Messenger;
using MvvmCross.ViewModels;

namespace RalbeFen.Core.ViewModel.Drawers
{
    using RalbeFen.Core.Utils.Extensions;

    public class DrawerWithInformationViewModel : BaseViewModel<DrawerWithInformationConfigArgs>, IMvxViewModel<DrawerWithInformationTextArgs>
    {
        private readonly IRichTextFactory _richTextFactory;
        private readonly IMvxMessenger _messenger;
        /// <summary>
        /// Kept so that ViewDestroy can pass the same subscription to the unsubscribe call.
        /// </summary>
        private MvxSubscriptionToken? _token;
        private RichText? _description;

        public RichText? Description
        {
            get => _description;
            private set => SetProperty(ref _description, value);
        }

        public override string AnalyticsViewName { get; set; } = "DrawerWithInformationView";

        public DrawerWithInformationViewModel(IRichTextFactory richTextFactory, IMvxMessenger messenger)
        {
            _richTextFactory = richTextFactory;
            _messenger = messenger;

            _token = _messenger.Subscribe<ShowBannerMessage>(async (message) => await ShowBanner(message));
        }

        public override void Prepare(DrawerWithInformationConfigArgs parameter)
        {
            // A null parameter leaves Title and Description as they were.
            if (parameter is null)
            {
                return;
            }

            Title = parameter.Title;
            // The message is null-forgiven, so the args are expected to carry one whenever they
            // are not null.
            Description = _richTextFactory.CreateRichText(parameter.Message!, AnalyticsViewName);
        }

        /// <summary>
        /// This overload implements IMvxViewModel&lt;DrawerWithInformationTextArgs&gt; and uses the
        /// message as-is, with no factory conversion.
        /// </summary>
        public void Prepare(DrawerWithInformationTextArgs parameter)
        {
            if (parameter is null)
            {
                return;
            }

            Title = parameter.Title;
            Description = parameter.Message;
        }

        public override void ViewDestroy(bool viewFinishing = true)
        {
            // The extension receives viewFinishing as well as the token, so the decision to drop
            // the subscription depends on that flag.
            _messenger.UnsubscribeIfViewFinishing<ShowBannerMessage>(viewFinishing, _token);

            base.ViewDestroy(viewFinishing);
        }

        private async Task ShowBanner(ShowBannerMessage message)
        {
            await ExecuteOrRememberFunction(() =>
            {
                // ErrorMessage is reset to empty before the icon and the new text are set, so a
                // banner that repeats the previous text still goes through a value change.
                ErrorMessage = string.Empty;
                ErrorMessageIcon = message.Icon;
                ErrorMessage = message.Text;
                return Task.CompletedTask;
            });
        }
    }
}
