/*
 * Wraps an MvxRecyclerView and a covering opacity view in a RelativeLayout inflated from
 * view_expandable_mvx_linear_layout, and expands or collapses the whole control. ItemsSource and
 * SelectCommand are passed through to the recycler. When attached to a window with items present,
 * the control is shown at wrap-content height if IsExtended is true and hidden otherwise. Later
 * changes come from StartExpandableAnimationInteraction, whose requests run ExpandView or
 * CollapseView according to IsExtended while the opacity view covers the list, so IsExtended has
 * to be set before the interaction is raised.
 */
using System.Collections;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using MvvmCross.Base;
using MvvmCross.Binding.Attributes;
using MvvmCross.Commands;
using MvvmCross.DroidX.RecyclerView;
using MvvmCross.ViewModels;
using RalbeFen.Core.Utils;
using RalbeFen.Droid.Utils.Extensions;

namespace RalbeFen.Droid.Controls;

public class ExpandableMvxLinearLayout : RelativeLayout
{
    private readonly MvxRecyclerView _mvxLinearLayout;
    private readonly View _opacityView;

    private bool _isExtended;
    private IMvxInteraction<bool> _startExpandableAnimationInteraction;
    private IMvxAsyncCommand _selectCommand;

    public IMvxInteraction<bool> StartExpandableAnimationInteraction
    {
        get => _startExpandableAnimationInteraction;
        // The bool carried by each request is ignored; the direction comes from IsExtended.
        set => InteractionHelpers.SetInteraction(ref _startExpandableAnimationInteraction, value,
            StartExpandableAnimationInteractionOnRequested);
    }

    public IMvxAsyncCommand SelectCommand
    {
        get => _selectCommand;
        set
        {
            if (value == _selectCommand)
            {
                return;
            }

            _selectCommand = value;
            // A null command is not passed on, so the recycler keeps its previous ItemClick.
            if (_selectCommand != null && _mvxLinearLayout != null)
            {
                _mvxLinearLayout.ItemClick = _selectCommand;
            }
        }
    }

    public bool IsExtended
    {
        get => _isExtended;
        set => _isExtended = value;
    }

    /// <summary>
    /// MvvmCross sets this property to null when the binding is cleared.
    /// </summary>
    [MvxSetToNullAfterBinding]
    public IEnumerable ItemsSource
    {
        get => _mvxLinearLayout?.ItemsSource;
        set
        {
            if (_mvxLinearLayout != null)
            {
                _mvxLinearLayout.ItemsSource = value;
            }
        }
    }

    public ExpandableMvxLinearLayout(Context context, IAttributeSet attrs) : base(context, attrs)
    {
        var view = Inflate(context, Resource.Layout.view_expandable_mvx_linear_layout, this);
        _mvxLinearLayout = view?.FindViewById<MvxRecyclerView>(Resource.Id.mvxEventsList);
        _opacityView = view?.FindViewById<View>(Resource.Id.opacityView);
    }

    protected override void OnAttachedToWindow()
    {
        // With no items, visibility is left as laid out.
        if (ItemsSource != null)
        {
            if (_isExtended)
            {
                ExpandList();
            }
            else
            {
                Visibility = ViewStates.Gone;
            }
        }

        base.OnAttachedToWindow();
    }

    private void ExpandList()
    {
        if (LayoutParameters != null)
        {
            // Wrap-content lets the height follow the list rather than a fixed or collapsed
            // height.
            LayoutParameters.Height = ViewGroup.LayoutParams.WrapContent;
        }

        _opacityView.Visibility = ViewStates.Gone;
        Visibility = ViewStates.Visible;
        this.RequestLayout();
    }

    private void StartExpandableAnimationInteractionOnRequested(object sender,
        MvxValueEventArgs<bool> e)
    {
        AnimateLayout();
    }

    private void AnimateLayout()
    {
        if (_isExtended)
        {
            _mvxLinearLayout.ItemsSource = ItemsSource;
            // The opacity view covers the list during the animation and is hidden in the
            // completion callback of ExpandView or CollapseView.
            _opacityView.Visibility = ViewStates.Visible;
            this.ExpandView(() => { _opacityView.Visibility = ViewStates.Gone; });
        }
        else
        {
            _opacityView.Visibility = ViewStates.Visible;
            this.CollapseView(() => { _opacityView.Visibility = ViewStates.Gone; });
        }
    }
}
