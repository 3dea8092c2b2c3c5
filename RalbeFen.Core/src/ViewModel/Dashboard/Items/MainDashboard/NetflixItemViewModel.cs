/*
 * Dashboard tab item for a streaming product. Prepare fills the title, a fixed icon, the
 * description, the command and a ghost line from NetflixProduct in the args. A messenger
 * subscription replaces the description whenever an OttContractRefreshMessage arrives, and
 * ViewDestroy hands that subscription back. The ghost line is an activation link only while the
 * subscription status is Pending.
 */
using MvvmCross.Commands;
using MvvmCross.Plugin.Messenger;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Dashboard;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Extensions;
using RalbeFen.Core.Utils.Messages;
using RalbeFen.Core.ViewModel.Dashboard.Args;
using RalbeFen.Core.ViewModel.Dashboard.Items.Tabs.TabItems;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.MainDashboard;

public class NetflixItemViewModel : TabItemViewModel<DashboardWithNetflixArgs<NetflixDetail, Product>>
{
    /// <summary>
    /// Holding the token keeps the messenger subscription alive, and ViewDestroy uses it to
    /// unsubscribe.
    /// </summary>
    private readonly MvxSubscriptionToken _token;
    private readonly IMvxMessenger _messenger;
    private RichText _description;
    public OfferIconTypes IconType { get; private set; }

    /// <summary>
    /// Hides the base Description with a RichText version so that refresh messages can raise change
    /// notifications for it.
    /// </summary>
    public new RichText Description
    {
        get => _description;
        private set => SetProperty(ref _description, value);
    }

    public RichText GhostDescription { get; private set; }
    public IMvxAsyncCommand Command { get; private set; }

    public NetflixItemViewModel(IMvxMessenger messenger)
    {
        _messenger = messenger;
        // Runs on a thread-pool thread and replaces the whole description with the message text
        // through SetProperty.
        _token = _messenger.SubscribeOnThreadPoolThread<OttContractRefreshMessage>(message =>
        {
            Description = new RichText(message.Description);
        });
    }

    public override void Prepare(DashboardWithNetflixArgs<NetflixDetail, Product> parameter)
    {
        // Base preparation runs first; the values set below then override anything it set for the
        // title and description.
        base.Prepare(parameter);

        var netflixProduct = parameter.NetflixProduct;
        Title = netflixProduct.Name;
        IconType = OfferIconTypes.OfferNetflix;
        Description = new RichText(netflixProduct.Description);
        Command = netflixProduct.Command;
        GhostDescription = GetGhostDescriptionByStatus(netflixProduct);
    }

    public override void ViewDestroy(bool viewFinishing = true)
    {
        // Passes both the viewFinishing flag and the token to the messenger extension before base
        // teardown runs.
        _messenger.UnsubscribeIfViewFinishing<OttContractRefreshMessage>(viewFinishing, _token);
        base.ViewDestroy(viewFinishing);
    }

    private static RichText GetGhostDescriptionByStatus(NetflixDetail netflixProduct)
    {
        // Pending yields bold, underlined link text bound to GhostCommand; any other status yields
        // an empty RichText rather than null.
        return netflixProduct.SubscriptionStatus == StatusType.Pending
            ? new RichText(Wording.NETFLIX_ITEM_VIEW_MODEL_ACTIVATE_LINK, TextStyleType.Bold, TextStyleType.Underlined, TextStyleType.Link)
            {
                LinkCommand = netflixProduct.GhostCommand
            }
            : new RichText(string.Empty);
    }
}
