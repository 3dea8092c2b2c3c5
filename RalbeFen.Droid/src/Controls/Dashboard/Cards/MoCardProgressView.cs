/*
 * A vertical dashboard card showing a usage value, a progress bar, an icon, an optional button and
 * an arrow, plus expandable sections for additional data buckets. The constructor inflates its
 * layout, caches child views and reads arrow tints and margins from XML; write-only properties
 * then push bound data into those views. Setting AdditionalBuckets stores a copy and rebuilds the
 * bucket views, and InflateAdditionalViewAndSetData turns one bucket into a separator and a
 * section view. IsExpanded updates the arrow and animates the views in _expandableViews.
 * SetChildrenMargins moves the card's own XML margins onto its children.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using Android.Animation;
using Android.Content;
using Android.Content.Res;
using Android.Graphics;
using Android.Util;
using Android.Views;
using Android.Widget;

using AndroidX.CardView.Widget;

using RalbeFen.Core.Model.Usages;
using RalbeFen.Droid.Controls.Dashboard.Cards.ConcaveEdgesCard;
using RalbeFen.Droid.Utils;
using RalbeFen.Droid.Utils.Extensions;

using MvvmCross.Commands;

using Orientation = Android.Widget.Orientation;

namespace RalbeFen.Droid.Controls.Dashboard.Cards {
    public sealed partial class MoCardProgressView : LinearLayout {

        /// <summary>
        /// Passed as customAnimationDuration to every ExpandView and CollapseView call in
        /// AnimateIsExpandedChange.
        /// </summary>
        private const long EXPAND_ANIMATION_DURATION = 300;

        /// <summary>
        /// Arrow tint while collapsed; defaults to the theme's color_on_surface when the attribute
        /// is absent.
        /// </summary>
        private readonly Color _collapsedArrowColor;
        /// <summary>
        /// Arrow tint while expanded; defaults to the theme's color_primary.
        /// </summary>
        private readonly Color _expandedArrowColor;
        private readonly LayoutInflater _layoutInflater;
        /// <summary>
        /// Built from this card's own XML attributes, so it holds the layout_margin values declared
        /// for the card. The LayoutParameters setter zeroes the card's real margins, and
        /// SetChildrenMargins hands these values to the children instead.
        /// </summary>
        private readonly MarginLayoutParams _marginLayoutParams;
        private readonly ViewGroup _limitedValueLayout;
        private readonly ViewGroup _unlimitedValueLayout;
        private readonly LinearLayout _iconLayout;
        private readonly ImageView _iconView;
        private readonly TextView _titleTextView;
        private readonly TextView _mainValueTextView;
        private readonly TextView _mainValueAdditionalTextView;
        private readonly DynamicColorProgressBar _mainProgressBar;
        private readonly TextView _mainProgressBarDescription;
        private readonly Button _button;
        private readonly TextView _unlimitedTextView;
        private readonly AnimatedArrowView _animatedArrowView;

        private IMvxCommand _buttonCommand;
        /// <summary>
        /// Backing field for IsExpanded; assigned only after the arrow update and the animation
        /// have run.
        /// </summary>
        private bool _isExpanded;

        public string Title {
            set => _titleTextView.SetTextWithNoEmptyVisibility(value);
        }
        
        public ViewStates IconLayoutVisibility { set => _iconLayout.Visibility = value; }
        public string Value { set => _mainValueTextView?.SetTextWithNoEmptyVisibility(value); }
        public string ValueAdditionalText { set => _mainValueAdditionalTextView?.SetTextWithNoEmptyVisibility(value); }

        public string ProgressBarDescription { set => _mainProgressBarDescription?.SetTextWithNoEmptyVisibility(value); }

        public int ProgressPercent { set => _mainProgressBar.ProgressPercent = value; }

        public string IconDrawableName { set => _iconView?.SetIconByDrawableName(value); }

        public string ButtonText {
            set => _button.Text = value;
        }

        public string UnlimitedText {
            set => _unlimitedTextView.SetTextWithNoEmptyVisibility(value);
        }

        /// <summary>
        /// Exactly one of the limited and unlimited layouts is visible after each assignment.
        /// </summary>
        public bool IsUnlimited {
            set {
                _limitedValueLayout.Visibility = value ? ViewStates.Gone : ViewStates.Visible;
                _unlimitedValueLayout.Visibility = value ? ViewStates.Visible : ViewStates.Gone;
            }
        }
        
        public bool IsExpanded {
            get => _isExpanded;
            set {
                // Setting the current value again returns early, so no animation restarts.
                if (value == _isExpanded) {
                    return;
                }

                _animatedArrowView.IsExtended = value;
                _animatedArrowView.SetColorFilter(value ? _expandedArrowColor : _collapsedArrowColor);
                // Runs while _isExpanded still holds the old value, so any code reached from here
                // that reads IsExpanded sees the previous state.
                AnimateIsExpandedChange(value);

                _isExpanded = value;
            }
        }

        public IList<AdditionalInternetDataBucket> AdditionalBuckets {
            get => _additionalBuckets;
            set {
                // Null is treated as an empty list, so setting null when nothing is shown does no
                // work.
                var listToInflate = value ?? new List<AdditionalInternetDataBucket>();
                // SequenceEqual compares the buckets in order using their Equals, so a new list
                // with equal buckets in the same order skips re-inflation.
                if (_additionalBuckets.SequenceEqual(listToInflate)) {
                    return;
                }

                // Items are copied into the private list, so later changes to the caller's list
                // have no effect on this card.
                _additionalBuckets.Clear();
                _additionalBuckets.AddRange(listToInflate);
                InflateViewsForAdditionalViewsAndRemovePrevious();
            }
        }

        public IMvxCommand ButtonCommand {
            get => _buttonCommand;
            set {
                // Compared by reference; a null command hides the button.
                if (_buttonCommand == value) {
                    return;
                }

                _buttonCommand = value;
                _button.Visibility = _buttonCommand == null ? ViewStates.Gone : ViewStates.Visible;
            }
        }

        /// <summary>
        /// Has no effect on visibility; the arrow's click handler reads it at click time.
        /// </summary>
        public IMvxCommand ExpandArrowCommand { get; set; }

        public ViewStates ExpandArrowVisibility { set => _animatedArrowView.Visibility = value; }

        /// <summary>
        /// Whatever margins the parent assigns are cleared here, because the card's declared
        /// margins are applied to its children by SetChildrenMargins.
        /// </summary>
        public override ViewGroup.LayoutParams LayoutParameters {
            get => base.LayoutParameters;
            set {
                if (value is MarginLayoutParams mlp) {
                    mlp.TopMargin = 0;
                    mlp.BottomMargin = 0;
                    mlp.LeftMargin = 0;
                    mlp.RightMargin = 0;
                }

                // make card full width
                value.Width = ViewGroup.LayoutParams.MatchParent;
                // make all child views to use full width, but do not want to use full height, instead use exactly necessary
                value.Height = ViewGroup.LayoutParams.WrapContent;
                
                base.LayoutParameters = value;
            }
        }
        
        private readonly List<AdditionalInternetDataBucket> _additionalBuckets = new List<AdditionalInternetDataBucket>();
        /// <summary>
        /// Views shown and hidden by AnimateIsExpandedChange; each one is used there as a
        /// ViewGroup.
        /// </summary>
        private readonly List<View> _expandableViews = new List<View>();

        public MoCardProgressView(Context context, IAttributeSet attrs) : base(context, attrs) {
            // Attributes are read and the TypedArray recycled before the layout is inflated.
            var temp = context.ObtainStyledAttributes(attrs, Resource.Styleable.MoCardProgressView);
            _collapsedArrowColor = temp.GetColor(Resource.Styleable.MoCardProgressView_collapsedArrowColor, context.GetThemeAttributeColor(Resource.Attribute.color_on_surface));
            _expandedArrowColor =  temp.GetColor(Resource.Styleable.MoCardProgressView_expandedArrowColor, context.GetThemeAttributeColor(Resource.Attribute.color_primary));
            temp.Recycle();
            
            _layoutInflater = (LayoutInflater) context.GetSystemService(Context.LayoutInflaterService);
            // Inflates the card's content straight into this view, so every FindViewById below
            // searches the inflated children.
            Inflate(context, Resource.Layout.mo_card_progress_view, this);
            
            _iconLayout = FindViewById<LinearLayout>(Resource.Id.iconLayout);
            _iconView = FindViewById<ImageView>(Resource.Id.iconImageView);
            _titleTextView = FindViewById<TextView>(Resource.Id.titleTextView);
            _mainValueTextView = FindViewById<TextView>(Resource.Id.valueTextView);
            _mainValueAdditionalTextView = FindViewById<TextView>(Resource.Id.valueAdditionalTextView);
            _mainProgressBar = FindViewById<DynamicColorProgressBar>(Resource.Id.progressBar);
            _mainProgressBarDescription = FindViewById<TextView>(Resource.Id.progressBarDescriptionTextView);
            _button = FindViewById<Button>(Resource.Id.button);
            _limitedValueLayout = FindViewById<ViewGroup>(Resource.Id.valueLimitedLayout);
            _unlimitedValueLayout = FindViewById<ViewGroup>(Resource.Id.valueUnlimitedLayout);
            _unlimitedTextView = FindViewById<TextView>(Resource.Id.unlimitedTextView);
            _animatedArrowView = FindViewById<AnimatedArrowView>(Resource.Id.animatedArrow);
            
            // Reads the layout_margin attributes from the same attrs used for this view.
            _marginLayoutParams = new MarginLayoutParams(context, attrs);

            Orientation = Orientation.Vertical;
            if (_button != null) {
                // The wrapper is made from ButtonCommand at each click, so a command set after
                // construction is used. If the helper returns null, nothing runs.
                _button.Click += (_,_) => PreventMultiClickHelper
                    .CreatePreventMultiClickCommand(ButtonCommand, _button)
                    ?.Execute();
            }

            if (_animatedArrowView != null) {
                _animatedArrowView.Click += (_, _) => PreventMultiClickHelper
                    .CreatePreventMultiClickCommand(ExpandArrowCommand, _animatedArrowView)
                    ?.Execute();
            }
            
            // Lets Android animate layout changes such as children being added, removed or
            // changing visibility.
            LayoutTransition = new LayoutTransition();
        }

        public override bool OnTouchEvent(MotionEvent e) {
            // The same MotionEvent is forwarded to each child CardView from GetChildrenViews only
            // when the base handled it. A null children list still reports the event as handled.
            var eventProcessed = base.OnTouchEvent(e);
            if (eventProcessed) {
                var childrenViews = this.GetChildrenViews();
                if (childrenViews == null) {
                    return true;
                }

                var cardViews = childrenViews.OfType<CardView>().ToList();
                cardViews.ForEach(it => it.OnTouchEvent(e));
            }
            
            return eventProcessed;
        }
        
        protected override void OnAttachedToWindow() {
            base.OnAttachedToWindow();
            // Recomputes child margins each time the card is attached to a window.
            SetChildrenMargins();
        }

        private void AnimateIsExpandedChange(bool isExpanded) {
            // Expanding makes each expandable view visible and recomputes margins first, so the
            // first and last visible children are known. It then animates every child of that view
            // in, with SetChildrenMargins as the callback. Collapsing animates only the first
            // child and leaves the container's own visibility unchanged here.
            _expandableViews.ForEach(view => {
                if (isExpanded) {
                    view.Visibility = ViewStates.Visible;
                    SetChildrenMargins();
                    (view as ViewGroup).GetChildrenViews().ToList().ForEach(child =>
                        child.ExpandView(SetChildrenMargins, customAnimationDuration: EXPAND_ANIMATION_DURATION));
                }
                else {
                    (view as ViewGroup).GetChildrenViews()
                        .First()
                        .CollapseView(SetChildrenMargins, customAnimationDuration: EXPAND_ANIMATION_DURATION);
                }
            });
        }

        /// <summary>
        /// An iterator: both views are inflated on the first MoveNext, then the separator comes
        /// before the section. Any null view is skipped, so one bucket yields at most two views.
        /// </summary>
        private IEnumerable<View> InflateAdditionalViewAndSetData(AdditionalInternetDataBucket bucket) {
            var separatorView = InflateSeparatorViewAndSetData(bucket);
            var sectionView = InflateSectionViewAndSetData(bucket);

            if (separatorView != null) {
                yield return separatorView;
            }
            if (sectionView != null) {
                yield return sectionView;
            }
        }

        private void SetChildrenMargins() {
            // The children sequence is searched again for every child to find the first and last
            // visible ones.
            var children = this.GetChildrenViews();
            foreach (var child in children) {
                // Concave edge cards keep their own margins, though they still count when finding
                // the first and last visible child.
                if (child is MoConcaveEdgesCardView) {
                    continue;
                }

                if (child.LayoutParameters is not MarginLayoutParams mlp) {
                    continue;
                }
                
                mlp.LeftMargin = _marginLayoutParams.LeftMargin;
                mlp.RightMargin = _marginLayoutParams.RightMargin;
                // Example: with child A gone and children B and C visible, B gets the card's top
                // margin, C gets its bottom margin, and A gets zero for both. Left and right
                // margins go to every child reaching this point.
                mlp.TopMargin = children.FirstOrDefault(child => child.Visibility == ViewStates.Visible) == child ? _marginLayoutParams.TopMargin : 0;
                mlp.BottomMargin = children.LastOrDefault(child => child.Visibility == ViewStates.Visible) == child ? _marginLayoutParams.BottomMargin : 0;
            }
        }

        private void InflateAndShowExpandableView(View view) {
            // Matching the current IsExpanded means a view added while collapsed starts out Gone.
            view.Visibility = IsExpanded ? ViewStates.Visible : ViewStates.Gone;
            AddView(view);
        }
        
        private View InflateSeparatorViewAndSetData(AdditionalInternetDataBucket bucket) {
            // Inflated with attachToRoot false, so it gets layout params for this parent but is
            // not added; callers add it.
            var separatorView = _layoutInflater.Inflate(Resource.Layout.viewholder_section_title, this, false);

            var titleTextView = separatorView?.FindViewById<TextView>(Resource.Id.additionalBucketsHeaderViewHolderTitleTextView);
            if (titleTextView != null) {
                titleTextView.Text = bucket.Title;
            }

            return separatorView;
        }

        private View InflateSectionViewAndSetData(AdditionalInternetDataBucket bucket) {
            var sectionView = _layoutInflater.Inflate(Resource.Layout.viewholder_dashboard_usage_child, this, false);
            // A failed inflation yields null, which InflateAdditionalViewAndSetData skips.
            if (sectionView == null) {
                return null;
            }

            var valueTextView = sectionView.FindViewById<TextView>(Resource.Id.valueTextView);
            var valueAdditionalTextView = sectionView.FindViewById<TextView>(Resource.Id.valueAdditionalTextView);
            var validTextProgressBar = sectionView.FindViewById<DynamicColorProgressBar>(Resource.Id.progressBar);
            var validTextView = sectionView.FindViewById<TextView>(Resource.Id.progressBarDescriptionTextView);

            // Each field is filled only if its view exists in the inflated layout, so a layout
            // missing one of them still works.
            if (valueTextView != null) {
                valueTextView.SetTextWithNoEmptyVisibility(bucket.Value);
            }

            if (valueAdditionalTextView != null) {
                valueAdditionalTextView.SetTextWithNoEmptyVisibility(bucket.ValueAdditionalText);
            }

            if (validTextView != null) {
                validTextView.SetTextWithNoEmptyVisibility(bucket.ValidForDescription);
            }

            if (validTextProgressBar != null) {
                validTextProgressBar.ProgressPercent = bucket.RemainingValuePercent;
            }

            return sectionView;
        }
    }
}
