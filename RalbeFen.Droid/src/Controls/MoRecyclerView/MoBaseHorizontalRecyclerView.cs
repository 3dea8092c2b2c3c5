/*
 * Abstract base for the horizontal lists, configured from the MoHorizontalRecyclerView styled
 * attributes. The constructor installs a horizontal MoHorizontalRecyclerLayoutManager with an
 * optional fade edge. If the attribute is present, it also adds the extra start and end offset
 * decoration. It builds a page-indicator decoration, which is attached only while
 * WithPageIndicators is true, and attaches a pager or linear snap helper when one is chosen.
 * Subclasses react to the layout manager's item processing by overriding OnItemsProcessed.
 * Scrolling clears item animations and marks the list as scrolled.
 */
using System;
using Android.Content;
using Android.Content.Res;
using Android.Util;
using RalbeFen.Droid.Utils;
using RalbeFen.Droid.Utils.Extensions;
using MvvmCross.DroidX.RecyclerView;

using AndroidXRecyclerView = AndroidX.RecyclerView.Widget.RecyclerView;
using LinearLayoutManager = AndroidX.RecyclerView.Widget.LinearLayoutManager;

namespace RalbeFen.Droid.Controls.MoRecyclerView
{
    public abstract class MoBaseHorizontalRecyclerView : MvxRecyclerView
    {
        /// <summary>
        /// Marks an attribute as absent, because the TypedArray getters return the given default
        /// when an attribute is missing.
        /// </summary>
        private const int NO_VALUE = int.MinValue;

        /// <summary>
        /// Values of the snap helper attribute. Any other value, or a missing one, means no
        /// snapping.
        /// </summary>
        private const int ATTR_PAGER_SNAP_HELPER = 0;
        private const int ATTR_LINEAR_SNAP_HELPER = 1;

        private readonly IndicatorItemDecoration _indicatorItemDecoration;

        private bool _withPageIndicators;
        private int _firstLastElementAdditionalOffsetInPx;
        private bool _wasScrolled;

        /// <summary>
        /// Protected so that subclasses can swap it for a decoration with a different offset.
        /// </summary>
        protected ExtraStartEndPaddingItemDecorator ExtraStartEndPaddingItemDecorator;

        public bool WithPageIndicators
        {
            get => _withPageIndicators;
            set
            {
                // Guards against adding the same decoration twice or removing one that was never
                // added.
                if (_withPageIndicators == value)
                {
                    return;
                }

                _withPageIndicators = value;

                if (value)
                {
                    AddItemDecoration(_indicatorItemDecoration);
                }
                else
                {
                    RemoveItemDecoration(_indicatorItemDecoration);
                }
            }
        }

        public bool WasScrolled
        {
            get => _wasScrolled;
            set
            {
                // With one or no attached child, the flag is not changed, so a list that cannot
                // scroll never counts as scrolled.
                if (ChildCount <= 1)
                {
                    return;
                }

                _wasScrolled = value;
            }
        }

        protected MoBaseHorizontalRecyclerView(Context context, IAttributeSet attrs) : base(context, attrs)
        {
            // Every attribute read happens before Recycle below. The TypedArray must not be used
            // after that.
            var attr = context.ObtainStyledAttributes(attrs, Resource.Styleable.MoHorizontalRecyclerView);

            ObtainAndSetLayoutManager(attr);
            // Must come before CreatePageIndicatorDecoration, which passes the offset stored here
            // to the indicator.
            ObtainAndSetExtraStartEndPadding(attr);

            var attrValue = attr.GetInt(Resource.Styleable.MoHorizontalRecyclerView_mo_horizontal_rv_snap_helper,
                NO_VALUE);

            _indicatorItemDecoration = CreatePageIndicatorDecoration(attr);
            attr.Recycle();

            var snapHelper = GetSnapHelperOrDefault(attrValue);
            // Null when no snap helper is configured, so nothing is attached.
            snapHelper?.AttachToRecyclerView(this);
        }

        public override void OnScrollStateChanged(int state)
        {
            base.OnScrollStateChanged(state);

            // Any change of scroll state, including going back to idle, sets the flag.
            WasScrolled = true;

            for (var i = 0; i < ChildCount; i++)
            {
                GetChildAt(i)?.ClearAnimation();
            }
        }

        /// <summary>
        /// Hook that the layout manager calls. It does nothing by default.
        /// </summary>
        protected virtual void OnItemsProcessed()
        {
        }

        private void ObtainAndSetLayoutManager(TypedArray attributes)
        {
            var isHorizontalRecyclerViewFadeEdgeEnabled =
                attributes.GetBoolean(Resource.Styleable.MoHorizontalRecyclerView_mo_horizontal_rv_fade_edge_enabled, false);

            // The method-group delegate dispatches virtually, so a subclass override is the one
            // the layout manager calls.
            var layoutManager = new MoHorizontalRecyclerLayoutManager(Context, LinearLayoutManager.Horizontal, false, isHorizontalRecyclerViewFadeEdgeEnabled)
                                {
                                    OnItemsProcessed = OnItemsProcessed
                                };

            SetLayoutManager(layoutManager);
        }

        private void ObtainAndSetExtraStartEndPadding(TypedArray styledAttributes)
        {
            // A missing attribute returns NO_VALUE. A present one is turned into whole pixels.
            _firstLastElementAdditionalOffsetInPx = styledAttributes.GetDimensionPixelSize(Resource.Styleable.MoHorizontalRecyclerView_mo_horizontal_rv_extra_padding_start_end, NO_VALUE);
            if (_firstLastElementAdditionalOffsetInPx != NO_VALUE)
            {
                ExtraStartEndPaddingItemDecorator = new ExtraStartEndPaddingItemDecorator(_firstLastElementAdditionalOffsetInPx);
                AddItemDecoration(ExtraStartEndPaddingItemDecorator);
            }
            else
            {
                // Reset to 0 so that the indicator adds no offset when no extra padding is
                // configured.
                _firstLastElementAdditionalOffsetInPx = 0;
            }
        }

        private IndicatorItemDecoration CreatePageIndicatorDecoration(TypedArray styledAttributes)
        {
            // Both colors fall back to theme colors converted to ARGB ints, because GetColor takes
            // an int default.
            var activeColor = styledAttributes.GetColor(Resource.Styleable.MoHorizontalRecyclerView_mo_horizontal_rv_page_indicator_active_color,
                Context.GetThemeAttributeColor(Resource.Attribute.moColorInMainMd).ToArgb());

            var inactiveColor = styledAttributes.GetColor(Resource.Styleable.MoHorizontalRecyclerView_mo_horizontal_rv_page_indicator_inactive_color,
                Context.GetThemeAttributeColor(Resource.Attribute.moColorBaseAntiPasiveMd).ToArgb());

            var indicatorItemDecoration = new IndicatorItemDecoration(activeColor, inactiveColor, _firstLastElementAdditionalOffsetInPx);

            // Each indicator attribute below replaces the decoration's dp-based default only when
            // it is present in XML.
            var indicatorItemLength = styledAttributes.GetDimensionPixelSize(Resource.Styleable.MoHorizontalRecyclerView_mo_horizontal_rv_page_indicator_item_length, NO_VALUE);
            if (indicatorItemLength != NO_VALUE)
            {
                indicatorItemDecoration.IndicatorItemLength = indicatorItemLength;
            }

            var indicatorMinLength = styledAttributes.GetDimensionPixelSize(Resource.Styleable.MoHorizontalRecyclerView_mo_horizontal_rv_page_indicator_item_min_length, NO_VALUE);
            if (indicatorMinLength != NO_VALUE)
            {
                indicatorItemDecoration.IndicatorItemMinLength = indicatorMinLength;
            }

            var indicatorItemThickness = styledAttributes.GetDimensionPixelSize(Resource.Styleable.MoHorizontalRecyclerView_mo_horizontal_rv_page_indicator_item_thickness, NO_VALUE);
            if (indicatorItemThickness != NO_VALUE)
            {
                indicatorItemDecoration.IndicatorItemThickness = indicatorItemThickness;
            }

            var indicatorItemPadding = styledAttributes.GetDimensionPixelSize(Resource.Styleable.MoHorizontalRecyclerView_mo_horizontal_rv_page_indicator_item_padding, NO_VALUE);
            if (indicatorItemPadding != NO_VALUE)
            {
                indicatorItemDecoration.IndicatorItemPadding = indicatorItemPadding;
            }

            var indicatorSpaceHeight = styledAttributes.GetDimensionPixelSize(Resource.Styleable.MoHorizontalRecyclerView_mo_horizontal_rv_page_indicator_space_height, NO_VALUE);
            if (indicatorSpaceHeight != NO_VALUE)
            {
                indicatorItemDecoration.IndicatorSpaceHeight = indicatorSpaceHeight;
            }

            return indicatorItemDecoration;
        }

        /// <summary>
        /// Each call creates a new helper. Values not listed return null.
        /// </summary>
        private static AndroidX.RecyclerView.Widget.SnapHelper GetSnapHelperOrDefault(int attrValue) =>
            attrValue switch
            {
                ATTR_PAGER_SNAP_HELPER => new AndroidX.RecyclerView.Widget.PagerSnapHelper(),
                ATTR_LINEAR_SNAP_HELPER => new AndroidX.RecyclerView.Widget.LinearSnapHelper(),
                _ => null
            };
    }
}
