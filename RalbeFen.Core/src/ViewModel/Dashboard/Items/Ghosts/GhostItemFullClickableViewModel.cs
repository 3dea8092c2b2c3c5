/*
 * Clickable ghost tile that adds a description, an arrow, a badge, an image, an animation and a
 * left icon to the base ghost tile, plus an optional bold phone-number line built from the target
 * business id. Its Prepare sets the default description and the number line before the base
 * Prepare runs. Remote-config values applied during the base step can therefore overwrite the
 * default description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RalbeFen.Core.Enums;
using RalbeFen.Core.Model.ConfigurableTexts;
using RalbeFen.Core.Model.RemoteAction;
using RalbeFen.Core.Resources;
using RalbeFen.Core.Utils.Helpers;
using RalbeFen.Core.Utils.Timer;
using RalbeFen.Core.ViewModel.Dashboard.Args;

namespace RalbeFen.Core.ViewModel.Dashboard.Items.Ghosts;

public class GhostItemFullClickableViewModel : BaseGhostItemViewModel<GhostConfig>
{
    private string _description;
    /// <summary>
    /// The arrow is shown by default and is hidden only when remote config says so.
    /// </summary>
    private bool _isArrowVisible = true;
    private GhostImage _image;
    private GhostAnimation _ghostAnimationType;
    private bool _isAnimationVisible;
    private string _badgeText;
    private OfferIconTypes _leftIcon;
    private RichText _targetIdGhostWording;
    private ColorTintType _leftIconTintColor;

    public string Description
    {
        get => _description;
        private set => SetProperty(ref _description, value);
    }

    public bool IsArrowVisible
    {
        get => _isArrowVisible;
        private set => SetProperty(ref _isArrowVisible, value);
    }

    public string BadgeText
    {
        get => _badgeText;
        private set => SetProperty(ref _badgeText, value);
    }

    public GhostImage Image
    {
        get => _image;
        private set => SetProperty(ref _image, value);
    }

    public GhostAnimation GhostAnimationType
    {
        get => _ghostAnimationType;
        private set => SetProperty(ref _ghostAnimationType, value);
    }

    public OfferIconTypes LeftIcon
    {
        get => _leftIcon;
        private set => SetProperty(ref _leftIcon, value);
    }

    public ColorTintType LeftIconTintColor
    {
        get => _leftIconTintColor;
        private set => SetProperty(ref _leftIconTintColor, value);
    }

    public bool IsAnimationVisible
    {
        get => _isAnimationVisible;
        private set => SetProperty(ref _isAnimationVisible, value);
    }

    public RichText TargetIdGhostWording
    {
        private set => SetProperty(ref _targetIdGhostWording, value);
        get => _targetIdGhostWording;
    }

    /// <summary>
    /// True only when the number wording was built with spans; while the wording is null this gives
    /// false.
    /// </summary>
    public bool IsTargetBusinessIdVisible => TargetIdGhostWording?.AdditionalTextSpans.Any() ?? false;

    public GhostItemFullClickableViewModel(ITimer timer) : base(timer) { }

    public override void Prepare(DashboardGhostArgs<GhostConfig> args)
    {
        // Set before base.Prepare so that the remote-config step inside it can replace this
        // default.
        Description = args.DefaultDescription;
        CreateTargetBusinessIdGhostWording(args.TargetBusinessId);
        base.Prepare(args);
    }

    protected override void SetRemoteConfigGhostValuesIfAvailable(GhostConfig ghostConfig)
    {
        base.SetRemoteConfigGhostValuesIfAvailable(ghostConfig);
        // Repeats the base guard, because the base method's early return does not end this
        // override; without a title the defaults stay in place.
        if (string.IsNullOrEmpty(ghostConfig?.GhostTexts?.Title))
        {
            return;
        }

        Description = ghostConfig.GhostTexts.Description;
        IsArrowVisible = ghostConfig.IsArrowVisible;
        // The animation is visible for any configured animation except None.
        IsAnimationVisible = ghostConfig.Animation != GhostAnimation.None;
        BadgeText = ghostConfig.BadgeText;
        Image = ghostConfig.Image;
        GhostAnimationType = ghostConfig.Animation;
        LeftIcon = ghostConfig.LeftIcon;
        LeftIconTintColor = ghostConfig.LeftIconTintColor;
    }

    private void CreateTargetBusinessIdGhostWording(string targetBusinessId)
    {
        // IsValidMobile chooses the formatting mode; an empty result leaves TargetIdGhostWording
        // null, so the number line stays hidden.
        var phoneNumber = TelephoneNumberFormatter.Convert(targetBusinessId, targetBusinessId.IsValidMobile());

        if (string.IsNullOrEmpty(phoneNumber))
        {
            return;
        }

        // Builds the base wording followed by a space and the phone number in bold.
        var targetIdGhostWording = new RichText(Wording.PAGE_DASHBOARD_GHOST_FOR_NUMBER_TEXT)
        {
            AdditionalTextSpans = new List<RichTextSpan>()
            {
                new (" "),
                new (phoneNumber, TextStyleType.Bold)
            },
        };

        TargetIdGhostWording = targetIdGhostWording;
    }
}
