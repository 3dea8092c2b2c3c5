/*
 * Backs a dismissible breaking-news tile. Prepare takes the tile model, copies its id, icon and
 * background, builds the rich-text description through the injected factory, logs an appearance
 * event and only then creates the close command. Closing stores the tile's id as closed through
 * the breaking-news service and hides the tile.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.Discover.BreakingNews;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Services.RemoteAction;
using RalbeFen.Core.Utils.Commands;
using RalbeFen.Core.ViewModel._base;
using RalbeFen.Core.ViewModel.Discover.Factories;
using MvvmCross.Commands;

namespace RalbeFen.Core.ViewModel.BreakingNews
{
    public class BreakingNewsTileViewModel : BaseChildViewModel<BreakingNewsTile>
    {
        public override string AnalyticsViewName { get; set; } = "BreakingNewsTileView";

        private readonly IBreakingNewsService _breakingNewsService;
        private readonly IOfferRichTextFactory _offerRichTextFactory;

        private OfferIconTypes _icon;
        private GhostBackground _background;
        private RichText _description;
        /// <summary>
        /// Starts true so the tile shows until it is closed.
        /// </summary>
        private bool _isVisible = true;
        
        /// <summary>
        /// Set in Prepare from the tile's Uuid; used for the closed-news record and both analytics
        /// events.
        /// </summary>
        private Guid Id { get; set; }
        
        public OfferIconTypes Icon
        {
            get => _icon;
            private set => SetProperty(ref _icon, value);
        }
        
        public RichText Description
        {
            get => _description;
            private set => SetProperty(ref _description, value);
        }
        
        public GhostBackground Background
        {
            get => _background;
            private set => SetProperty(ref _background, value);
        }

        public bool IsVisible
        {
            get => _isVisible;
            private set => SetProperty(ref _isVisible, value);
        }
        
        /// <summary>
        /// Null until Prepare runs.
        /// </summary>
        public IMvxAsyncCommand CloseCommand { get; private set; }

        public BreakingNewsTileViewModel(IBreakingNewsService breakingNewsService, IOfferRichTextFactory offerRichTextFactory)
        {
            _breakingNewsService = breakingNewsService;
            _offerRichTextFactory = offerRichTextFactory;
        }
        
        public override void Prepare(BreakingNewsTile parameter)
        {
            Id = parameter.Uuid;
            Icon = parameter.Config.Icon;
            Description = _offerRichTextFactory.CreateRichText(parameter.Config.Description, parameter);
            Background = parameter.Config.Background;
            
            // Appearance is tracked on every Prepare, keyed by the tile's id.
            AnalyticsService.TrackInfo("appearBreakingNews", new Dictionary<string, string>{{ "offerId", Id.ToString() }});
            
            // Must follow the Id assignment: the command's analytics dictionary captures
            // Id.ToString() when it is built, so building it earlier would record the default id
            // instead.
            InitializeCommands();
        }

        private void InitializeCommands()
        {
            // Hands CloseExecute to AnalyticsAsyncCommand together with the event name
            // "closeBreakingNews" and the offerId parameter.
            CloseCommand = new AnalyticsAsyncCommand(
                CloseExecute,
                "closeBreakingNews",
                AnalyticsViewName,
                dictionary: new Dictionary<string, string>{{ "offerId", Id.ToString() }});
        }

        private Task CloseExecute()
        {
            return HandleFuncAndErrors(
                async () =>
                {
                    await _breakingNewsService.SaveClosedBreakingNews(Id);
                    // Hiding happens only after the save completes; if saving throws, the tile
                    // stays visible.
                    IsVisible = false;
                },
                () => IsProgressVisible = false,
                string.Empty,
                string.Empty,
                null,
                null,
                null,
                null,
                true
            );
        }
    }
}
